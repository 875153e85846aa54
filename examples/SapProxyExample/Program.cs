using System;
using RFC_Read_Table;

namespace SapProxyExample
{
    /// <summary>Reads a table through the RFC_Read_Table proxy and prints its rows.</summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string table = args.Length > 0 ? args[0] : "T001";
            RFC_Read_Table.RFC_Read_Table proxy = new RFC_Read_Table.RFC_Read_Table("ASHOST=localhost SYSNR=00 CLIENT=800");
            RFC_DB_FLDTable fields = new RFC_DB_FLDTable();
            foreach (string name in new[] { "BUKRS", "BUTXT", "WAERS" })
                fields.Add(new RFC_DB_FLD { Fieldname = name });
            RFC_DB_OPTTable options = new RFC_DB_OPTTable();
            options.Add(new RFC_DB_OPT { Text = "MANDT = '800' AND WAERS <> 'GBP'" });
            TAB512Table data = new TAB512Table();

            proxy.Rfc_Read_Table("|", "", table, 0, 0, ref data, ref fields, ref options);

            Console.WriteLine("RFC_READ_TABLE {0} ({1}):", table, options[0].Text);
            for (int i = 0; i < fields.Count; i++)
                Console.Write("{0}{1}", i == 0 ? "" : "|", fields[i].Fieldname);
            Console.WriteLine();
            for (int i = 0; i < data.Count; i++)
                Console.WriteLine(data[i].Wa);
        }
    }
}
