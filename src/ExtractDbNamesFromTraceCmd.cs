/*
 * Reads the SQL Server trace file named by the sole argument and prints its distinct non-blank
 * database names, one per line.
 */
using Microsoft.SqlServer.Management.Trace;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExtractDbNamesFromTraceCmd
{
    class ExtractDbNamesFromTraceCmd
    {
        //该 .exe 运行要求 .NET Framework 版本为 4.5.2 或 4.6.1（ 项目属性\ 应用程序\ 目标框架 ）。
        static void Main(string[] args)
        {
            if (args.Length == 1)
            {
                TraceFile t = new TraceFile();
                t.InitializeAsReader(args[0]);
                List<String> l = new List<string>();
                while (t.Read()) if (t["DatabaseName"] != null && (t["DatabaseName"] as String).Trim() != "") l.Add(t["DatabaseName"] as String);
                t.Close();
                if (l.Count > 0) Console.WriteLine((String.Join("\r\n", l.Distinct())).TrimEnd('\r', '\n'));
            }

            // Printed whatever the argument count.
            Console.WriteLine("ExtractDbNamesFromTraceCmd finished.");
        }
    }
}
