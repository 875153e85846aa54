/*
 * Reads three fields of one table through the RFC_Read_Table proxy and prints them. It then uses
 * the MetaDataReadProxy twice: once to list the parameters of RFC_READ_TABLE, and once to extract
 * records and the field structure of the same table under a LAND1 condition. Both proxies are
 * built from the same connection string. Several tables are passed by ref, so what gets printed is
 * whatever each call leaves in them.
 */
using System;
using MetaDataReadProxy;
using RFC_Read_Table;

namespace SapProxyExample
{
    /// <summary>
    /// Reads a table through the RFC_Read_Table proxy and prints its rows, then prints what the
    /// MetaDataReadProxy says of RFC_READ_TABLE and of the same table.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // The first command-line argument picks the table for both reads; with none, "T001" is
            // used.
            string table = args.Length > 0 ? args[0] : "T001";
            RFC_Read_Table.RFC_Read_Table proxy = new RFC_Read_Table.RFC_Read_Table("ASHOST=localhost SYSNR=00 CLIENT=800");
            RFC_DB_FLDTable fields = new RFC_DB_FLDTable();
            foreach (string name in new[] { "BUKRS", "BUTXT", "WAERS" })
                fields.Add(new RFC_DB_FLD { Fieldname = name });
            RFC_DB_OPTTable options = new RFC_DB_OPTTable();
            options.Add(new RFC_DB_OPT { Text = "MANDT = '800' AND WAERS <> 'GBP'" });
            TAB512Table data = new TAB512Table();

            // The "|" passed first matches the "|" used below to join the field names into a
            // header. data, fields and options are passed by ref, so the header and rows printed
            // come from their contents after the call.
            proxy.Rfc_Read_Table("|", "", table, 0, 0, ref data, ref fields, ref options);

            Console.WriteLine("RFC_READ_TABLE {0} ({1}):", table, options[0].Text);
            for (int i = 0; i < fields.Count; i++)
                Console.Write("{0}{1}", i == 0 ? "" : "|", fields[i].Fieldname);
            Console.WriteLine();
            // Each row's Wa text is printed whole, not split into fields.
            for (int i = 0; i < data.Count; i++)
                Console.WriteLine(data[i].Wa);

            MetaDataReadProxy.MetaDataReadProxy meta = new MetaDataReadProxy.MetaDataReadProxy("ASHOST=localhost SYSNR=00 CLIENT=800");
            ZFMATTRIBUTES attributes;
            ZFMPARAMETERSTable parameters = new ZFMPARAMETERSTable();
            ZFMPARAMFIELDSTable paramFields = new ZFMPARAMFIELDSTable();
            ZZBIRETURNTable messages = new ZZBIRETURNTable();
            // The same messages table goes by ref into the later Z_Extract_Data_Full call, so
            // anything this call leaves in it is passed along there.
            meta.Z_Read_Function_Metadata("RFC_READ_TABLE", "E", out attributes, ref parameters, ref paramFields, ref messages);
            Console.WriteLine();
            Console.WriteLine("Z_READ_FUNCTION_METADATA {0}: {1}", attributes.Funcname, attributes.Stext);
            // A parameter is marked "(optional)" only when its Optional value is exactly "X".
            for (int i = 0; i < parameters.Count; i++)
                Console.WriteLine("  {0} {1} {2}{3}", parameters[i].Paramtype, parameters[i].Parameter, parameters[i].Structure,
                    parameters[i].Optional == "X" ? " (optional)" : "");
            Console.WriteLine("  {0} structure fields", paramFields.Count);

            string moreData;
            int recordCount, recordLength;
            ZZMSBI_DD02V header;
            ZZMSBI_DD09L technical;
            ZZSELECTFIELDSTable selectFields = new ZZSELECTFIELDSTable();
            ZZWHERETable where = new ZZWHERETable();
            where.Add(new ZZWHERE { Field = "LAND1", Sign = "I", Option = "NE", Low = "GB" });
            ZZWHERETable pkWhere = new ZZWHERETable();
            ZZMSBI_DD27PTable aggregateFields = new ZZMSBI_DD27PTable();
            ZZDATATABLETable records = new ZZDATATABLETable();
            ZZMSBI_DD17VTable indexFields = new ZZMSBI_DD17VTable();
            ZZMSBI_DD12VTable indexHeader = new ZZMSBI_DD12VTable();
            ZZMSBI_DD05MTable interfaceStructure = new ZZMSBI_DD05MTable();
            ZZMSBI_DD08VTable relationships = new ZZMSBI_DD08VTable();
            ZZMSBI_DD03PTable tableStructure = new ZZMSBI_DD03PTable();
            ZZMSBI_DD26VTable viewBaseTables = new ZZMSBI_DD26VTable();
            ZZMSBI_DD28JTable viewJoins = new ZZMSBI_DD28JTable();
            ZZMSBI_DD28VTable viewConditions = new ZZMSBI_DD28VTable();
            // Of the tables passed here, only tableStructure and records are printed, along with
            // the header, recordCount and recordLength outputs.
            meta.Z_Extract_Data_Full(";", table, 0, "E", "", "", "", 0, 0, 10, 0, "",
                out moreData, out recordCount, out recordLength, out header, out technical,
                ref selectFields, ref where, ref pkWhere, ref aggregateFields, ref records, ref indexFields, ref indexHeader,
                ref interfaceStructure, ref relationships, ref messages, ref tableStructure, ref viewBaseTables, ref viewJoins, ref viewConditions);
            Console.WriteLine();
            Console.WriteLine("Z_EXTRACT_DATA_FULL {0} ({1}), LAND1 NE GB: {2} records of {3} characters", header.Tabname, header.Ddtext, recordCount, recordLength);
            for (int i = 0; i < tableStructure.Count; i++)
                Console.WriteLine("  {0} {1} {2}({3}) {4}", tableStructure[i].Position, tableStructure[i].Fieldname,
                    tableStructure[i].Inttype, tableStructure[i].Leng, tableStructure[i].Ddtext);
            for (int i = 0; i < records.Count; i++)
                Console.WriteLine(records[i].Record);
        }
    }
}
