/*
 * Exercises the RFC_Read_Table proxy against fixed tables, checking row output, field metadata,
 * option filters, paging and the four ABAP exceptions. Every test goes through the Read helpers.
 * They build the field and option tables from plain string arrays, call Rfc_Read_Table, and
 * flatten the returned TAB512Table into the Wa string of each row. The fields table is passed by
 * ref, so the out overload hands back the metadata the call filled in.
 */
using System;
using System.IO;
using System.Linq;
using RFC_Read_Table;
using SAP.Connector;
using Xunit;

namespace Tests
{
    public class RfcReadTableTests
    {
        /// <summary>
        /// Overload for tests that only need rows. Skip and count default to 0, which the paging
        /// test shows means no skip and no row limit.
        /// </summary>
        static string[] Read(string table, string delimiter, string[] fieldNames, string[] options, int skip = 0, int count = 0, string noData = "")
        {
            RFC_DB_FLDTable fields;
            return Read(table, delimiter, fieldNames, options, skip, count, noData, out fields);
        }

        /// <summary>
        /// Each field name becomes one RFC_DB_FLD row and each option string one RFC_DB_OPT row, in
        /// the given order. An empty field list leaves the columns to the call, which for T001
        /// fills in six fields.
        /// </summary>
        static string[] Read(string table, string delimiter, string[] fieldNames, string[] options, int skip, int count, string noData, out RFC_DB_FLDTable fields)
        {
            var proxy = new RFC_Read_Table.RFC_Read_Table("CLIENT=800");
            fields = new RFC_DB_FLDTable();
            foreach (string name in fieldNames)
                fields.Add(new RFC_DB_FLD { Fieldname = name });
            var opts = new RFC_DB_OPTTable();
            foreach (string text in options)
                opts.Add(new RFC_DB_OPT { Text = text });
            var data = new TAB512Table();
            // The proxy takes noData before table and count before skip, which is not the order of
            // this helper's own parameters.
            proxy.Rfc_Read_Table(delimiter, noData, table, count, skip, ref data, ref fields, ref opts);
            return Enumerable.Range(0, data.Count).Select(i => data[i].Wa).ToArray();
        }

        [Fact]
        public void RfcReadTable_ReturnsRowsFixedWidthOrDelimited()
        {
            RFC_DB_FLDTable fields;
            string[] rows = Read("T001", "", new[] { "BUKRS", "WAERS" }, new string[0], 0, 2, "", out fields);
            Assert.Equal(new[] { "1000EUR", "2000GBP" }, rows);
            // Offset and Length come back as six-digit zero-padded strings. With an empty
            // delimiter the columns are packed, so WAERS starts right after the four characters of
            // BUKRS.
            Assert.Equal("000004", fields[1].Offset);
            Assert.Equal("000005", fields[1].Length);
            Assert.Equal("Currency Key", fields[1].Fieldtext);
            // With a delimiter, each field keeps its full length and the delimiter sits between
            // fields, as the padded company name shows.
            Assert.Equal(new[] { "1000|IDES AG                  |EUR", "2000|IDES UK                  |GBP" },
                Read("T001", "|", new[] { "BUKRS", "BUTXT", "WAERS" }, new string[0], 0, 2));
            Read("T001", "", new string[0], new string[0], 0, 1, "", out fields);
            Assert.Equal(6, fields.Count);
        }

        [Fact]
        public void Options_CompareWithEqualsNotEqualsLikeJoinedByAnd()
        {
            string[] bukrs = { "BUKRS" };
            Assert.Equal(new[] { "2000" }, Read("T001", "", bukrs, new[] { "LAND1 = 'GB'" }));
            Assert.Equal(new[] { "1000", "3000", "4000" }, Read("T001", "", bukrs, new[] { "LAND1 <> 'GB'" }));
            // Option rows are joined, so a condition may end in AND on one row and go on in the
            // next. In LIKE, _ matches one character and % any run.
            Assert.Equal(new[] { "1000", "2000" }, Read("T001", "", bukrs, new[] { "BUTXT LIKE 'IDES _%' AND LAND1 <> 'US' AND", "LAND1 <> 'TW'" }));
            Assert.Equal(new[] { "1000" }, Read("T001", "", bukrs, new[] { "BUTXT LIKE 'IDES A_'" }));
        }

        [Fact]
        public void RowSkipsRowCountAndNoData()
        {
            string[] bukrs = { "BUKRS" };
            // Skip 1 with count 2 drops the first row and stops after two. With count 0 there is
            // no limit, so skipping 3 leaves only the last row.
            Assert.Equal(new[] { "2000", "3000" }, Read("T001", "", bukrs, new string[0], 1, 2));
            Assert.Equal(new[] { "4000" }, Read("T001", "", bukrs, new string[0], 3, 0));
            RFC_DB_FLDTable fields;
            // A non-empty noData returns no rows but still fills the field metadata.
            Assert.Empty(Read("T001", "", bukrs, new string[0], 0, 0, "X", out fields));
            Assert.Equal(1, fields.Count);
        }

        [Fact]
        public void RaisesTheFourExceptions()
        {
            Assert.Equal(RFC_Read_Table.RFC_Read_Table.Table_Not_Available,
                Assert.Throws<RfcAbapException>(() => Read("NOPE", "", new string[0], new string[0])).Message);
            Assert.Equal(RFC_Read_Table.RFC_Read_Table.Field_Not_Valid,
                Assert.Throws<RfcAbapException>(() => Read("T001", "", new[] { "NOPE" }, new string[0])).Message);
            Assert.Equal(RFC_Read_Table.RFC_Read_Table.Option_Not_Valid,
                Assert.Throws<RfcAbapException>(() => Read("T001", "", new string[0], new[] { "LAND1 > 'A'" })).Message);
            Assert.Equal(RFC_Read_Table.RFC_Read_Table.Option_Not_Valid,
                Assert.Throws<RfcAbapException>(() => Read("T001", "", new string[0], new[] { "NOPE = 'A'" })).Message);
            // The test writes ZWIDE.xml into the tables folder beside the test binaries, and the
            // calls after it read ZWIDE from that file.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tables");
            File.WriteAllText(Path.Combine(folder, "ZWIDE.xml"),
                "<ZWIDE><FIELD><FIELDNAME>A</FIELDNAME><LENGTH>300</LENGTH></FIELD><FIELD><FIELDNAME>B</FIELDNAME><LENGTH>300</LENGTH></FIELD></ZWIDE>");
            // Together the two 300-character fields overflow the row buffer, so reading all fields
            // raises Data_Buffer_Exceeded. Selecting only A fits and returns no rows, since the
            // file defines none.
            Assert.Equal(RFC_Read_Table.RFC_Read_Table.Data_Buffer_Exceeded,
                Assert.Throws<RfcAbapException>(() => Read("ZWIDE", "", new string[0], new string[0])).Message);
            Assert.Empty(Read("ZWIDE", "", new[] { "A" }, new string[0]));
        }
    }
}
