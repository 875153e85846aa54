/*
 * Calls a SOLLETRO web service as user "joe" with two roles and one rule, and prints each DataSet
 * that comes back. The URL is the first argument, or a local default. The program makes two
 * blocking CallAction calls, then one CallActionAsync call whose completion handler prints its
 * result, then one CallAction2 call that sends two parameter sets at once.
 */
using System;
using System.Data;
using System.Threading;
using SOLLETRO.Distributed;

namespace WebServiceClientExample
{
    /// <summary>
    /// Calls the SOLLETRO web service's example actions through WebServiceClient: CallAction,
    /// CallActionAsync and CallAction2, as user "joe" with roles and rules.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/WebService.asmx";
            WebServiceClient client = new WebServiceClient(url, "joe", new[] { "Admin", "Sales" }, new[] { "Orders.Read" });

            Print("CallAction Echo", client.CallAction("", "Echo", "ExampleActions", new[] { "city", "year" }, new[] { "Taipei", "2026" }));
            Print("CallAction Caller", client.CallAction("Examples", "Caller", null, new[] { "rule" }, new[] { "Orders.Read" }));

            ManualResetEvent done = new ManualResetEvent(false);
            // The handler is attached before the async call starts. It sets done on both the error
            // and the success path, so the wait below can end early either way.
            client.CallActionCompleted += (sender, e) =>
            {
                if (e.Error != null)
                    Console.WriteLine("CallActionAsync failed: " + e.Error.Message);
                else
                    Print("CallActionAsync Echo", e.Result);
                done.Set();
            };
            client.CallActionAsync("", "Echo", null, new[] { "async" }, new[] { "yes" });
            // The wait is capped at 30 seconds and its result is ignored, so on a timeout the
            // program carries on and the handler may still print later.
            done.WaitOne(30000);

            // Each parameter set pairs names with values by position, and each result is printed
            // with its index.
            DataSet[] results = client.CallAction2("", "Echo", null,
                new[] { new[] { "n" }, new[] { "n" } }, new[] { new[] { "1" }, new[] { "2" } });
            for (int i = 0; i < results.Length; i++)
                Print("CallAction2 Echo [" + i + "]", results[i]);
        }

        /// <summary>
        /// Prints every row of every table as column=value pairs, one row per line.
        /// </summary>
        static void Print(string title, DataSet result)
        {
            Console.WriteLine(title + ":");
            foreach (DataTable table in result.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                        Console.Write("  {0}={1}", column.ColumnName, row[column]);
                    Console.WriteLine();
                }
            }
        }
    }
}
