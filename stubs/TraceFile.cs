// Stand-in for SQL Server's TraceFile: reads a trace saved by SQL Server Profiler as a Trace XML File.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SqlServer.Management.Trace
{
    public class TraceFile
    {
        IEnumerator<XElement> events;

        public void InitializeAsReader(string fileName)
        {
            XNamespace ns = "http://tempuri.org/TracePersistence.xsd";
            events = XDocument.Load(fileName).Root.Element(ns + "Events").Elements(ns + "Event").GetEnumerator();
        }

        public bool Read() => events.MoveNext();

        public object this[string columnName] => events.Current.Elements().FirstOrDefault(c => (string)c.Attribute("name") == columnName)?.Value;

        public void Close() => events.Dispose();
    }
}
