/*
 * Tests a metadata-reading proxy through its two calls: looking up function metadata and
 * extracting full table data. Run builds every selection, filter and by-ref output table that
 * Z_Extract_Data_Full needs, makes one call with a fixed connection string, and gathers the
 * outputs the tests inspect into an Extract. Where builds one filter row. The tests then compare
 * rows, structure, messages, metadata-only results and paging against the known contents of the
 * T001 table.
 */
using System.Linq;
using MetaDataReadProxy;
using Xunit;

namespace Tests
{
    public class MetaDataReadProxyTests
    {
        /// <summary>
        /// Holds the outputs of one extraction. The four tables are created up front because the
        /// proxy fills them through ref arguments.
        /// </summary>
        class Extract
        {
            public string MoreData;
            public int Count, Length;
            public ZZMSBI_DD02V Header;
            public ZZDATATABLETable Records = new ZZDATATABLETable();
            public ZZMSBI_DD03PTable Structure = new ZZMSBI_DD03PTable();
            public ZZBIRETURNTable Return = new ZZBIRETURNTable();
            public ZZMSBI_DD08VTable Relationships = new ZZMSBI_DD08VTable();
            /// <summary>
            /// Projects each record's Record string in order, so a test can compare whole rows as a
            /// string array. It is rebuilt on every access.
            /// </summary>
            public string[] Rows { get { return Enumerable.Range(0, Records.Count).Select(i => Records[i].Record).ToArray(); } }
        }

        /// <summary>
        /// An empty fields array adds no select rows and an empty where array adds no filters. In
        /// the tests either case returns all columns and all rows.
        /// </summary>
        static Extract Run(string table, string[] fields, ZZWHERE[] where, string metadataOnly = "", int skip = 0, int count = 0)
        {
            var proxy = new MetaDataReadProxy.MetaDataReadProxy("CLIENT=800");
            var r = new Extract();
            var select = new ZZSELECTFIELDSTable();
            foreach (string f in fields)
                select.Add(new ZZSELECTFIELDS { Fieldname = f });
            var whereTab = new ZZWHERETable();
            foreach (ZZWHERE w in where)
                whereTab.Add(w);
            // These by-ref tables are required by the call but never inspected, so they start
            // empty and are dropped afterwards.
            var pk = new ZZWHERETable();
            var aggregate = new ZZMSBI_DD27PTable();
            var indexFields = new ZZMSBI_DD17VTable();
            var indexHeader = new ZZMSBI_DD12VTable();
            var iface = new ZZMSBI_DD05MTable();
            var baseTables = new ZZMSBI_DD26VTable();
            var joins = new ZZMSBI_DD28JTable();
            var conditions = new ZZMSBI_DD28VTable();
            ZZMSBI_DD09L technical;
            // count and skip sit in adjacent positions in the argument list, count first. Swapping
            // them would change which rows a page holds.
            proxy.Z_Extract_Data_Full("", table, 0, "E", metadataOnly, "", "", 0, 0, count, skip, "",
                out r.MoreData, out r.Count, out r.Length, out r.Header, out technical,
                ref select, ref whereTab, ref pk, ref aggregate, ref r.Records, ref indexFields, ref indexHeader,
                ref iface, ref r.Relationships, ref r.Return, ref r.Structure, ref baseTables, ref joins, ref conditions);
            return r;
        }

        /// <summary>
        /// Sign defaults to "I". The second filter test passes "E" alongside a CP pattern.
        /// </summary>
        static ZZWHERE Where(string field, string option, string low, string sign = "I")
        {
            return new ZZWHERE { Field = field, Sign = sign, Option = option, Low = low };
        }

        [Fact]
        public void ReadFunctionMetadata_DescribesTheFunctionOrReportsItUnknown()
        {
            var proxy = new MetaDataReadProxy.MetaDataReadProxy("CLIENT=800");
            ZFMATTRIBUTES attributes;
            var parameters = new ZFMPARAMETERSTable();
            var fields = new ZFMPARAMFIELDSTable();
            var messages = new ZZBIRETURNTable();
            // The same tables are passed again in the second lookup. Its parameter count of 0
            // shows the proxy replaces their contents rather than appending to them.
            proxy.Z_Read_Function_Metadata("RFC_READ_TABLE", "E", out attributes, ref parameters, ref fields, ref messages);
            Assert.Equal("RFC_READ_TABLE", attributes.Funcname);
            Assert.Equal(8, parameters.Count);
            Assert.Equal("FIELDS", parameters[6].Parameter);
            Assert.Equal("X", parameters[6].Isstructure);
            Assert.Contains(Enumerable.Range(0, fields.Count).Select(i => fields[i]), f => f.Parameter == "FIELDS" && f.Fieldname == "FIELDTEXT" && f.Offset == "43");
            Assert.Equal(0, messages.Count);

            // An unknown function does not throw. It comes back with no parameters and a type "E"
            // message that names it.
            proxy.Z_Read_Function_Metadata("Z_NOPE", "E", out attributes, ref parameters, ref fields, ref messages);
            Assert.Equal(0, parameters.Count);
            Assert.Equal("E", messages[0].Type);
            Assert.Contains("Z_NOPE", messages[0].Message);
        }

        [Fact]
        public void ExtractDataFull_ReturnsRowsAndTheTableStructure()
        {
            Extract r = Run("T001", new string[0], new ZZWHERE[0]);
            Assert.Equal(4, r.Count);
            Assert.Equal(70 - 5, r.Length);
            Assert.Equal("", r.MoreData);
            Assert.Equal("Company Codes", r.Header.Ddtext);
            Assert.Equal(6, r.Structure.Count);
            Assert.Equal("BUKRS", r.Structure[1].Fieldname);
            Assert.Equal("4", r.Structure[1].Leng);
            Assert.StartsWith("8001000IDES AG", r.Rows[0]);
            Assert.Equal(0, r.Relationships.Count);
            // A missing table is also reported through Return with type "E" rather than by an
            // exception.
            Assert.Equal("E", Run("NOPE", new string[0], new ZZWHERE[0]).Return[0].Type);
        }

        [Fact]
        public void ExtractDataFull_SelectsFieldsAndFiltersRows()
        {
            Assert.Equal(new[] { "2000GBP" }, Run("T001", new[] { "BUKRS", "WAERS" }, new[] { Where("LAND1", "EQ", "GB") }).Rows);
            Assert.Equal(new[] { "3000" }, Run("T001", new[] { "BUKRS" }, new[] { Where("ORT01", "CP", "*n*", "E"), Where("BUKRS", "LT", "4000") }).Rows);
        }

        [Fact]
        public void ExtractDataFull_MetadataOnlyAndPaging()
        {
            // With "X" as metadataOnly, only the structure of the one selected field comes back,
            // and Count and Records stay empty.
            Extract meta = Run("T001", new[] { "BUKRS" }, new ZZWHERE[0], "X");
            Assert.Equal(0, meta.Count);
            Assert.Equal(0, meta.Records.Count);
            Assert.Equal(1, meta.Structure.Count);
            // Skipping 1 and taking 2 of the four rows yields the second and third rows, and
            // MoreData is "X" because one row is left. Skipping 2 reaches the last row, so
            // MoreData is empty.
            Extract page = Run("T001", new[] { "BUKRS" }, new ZZWHERE[0], "", 1, 2);
            Assert.Equal(new[] { "2000", "3000" }, page.Rows);
            Assert.Equal("X", page.MoreData);
            Assert.Equal("", Run("T001", new[] { "BUKRS" }, new ZZWHERE[0], "", 2, 2).MoreData);
        }
    }
}
