/*
 * Drives Form1 of the SAPInvoker tool without showing it, reaching its private controls and
 * handlers by reflection. Each test instance builds its own Form1 and points Program's static form
 * field at it. Query fills the SQL box, selects a connection and calls DownLoad, then reads the
 * grid's DataTable. The discover test instead sets an RFC name and clicks Discover. It then
 * inspects the generated parameter controls and the TableInput on the tables panel, whose
 * DataTables carry values into and out of an invoke.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Adapter.SAP;
using SAPInvoker;
using SAPInvoker.Controls;
using SAPInvoker.Reflector;
using Xunit;

namespace Tests
{
    public class SAPInvokerTests
    {
        readonly Form1 form = new Form1();

        public SAPInvokerTests()
        {
            // Program.Main keeps the form it runs for its static write helpers.
            Type.GetType("SAPInvoker.Program, SAPInvoker").GetField("form", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, form);
        }

        /// <summary>
        /// Get and Call bind non-public instance members. If a private member is renamed, GetField
        /// or GetMethod returns null and the test fails with a NullReferenceException.
        /// </summary>
        T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        DataTable Query(string sql)
        {
            Get<TextBox>("textBox1").Text = sql;
            // DownLoad runs against whichever connection is selected in listBox1, here the item
            // 701.
            Get<ListBox>("listBox1").SelectedItem = "701";
            Call("DownLoad");
            return Get<DataGridView>("dataGridView1").DataSource as DataTable;
        }

        TableInput Tables()
        {
            return (TableInput)Get<Panel>("panelTableParams").Controls["tabInputControl"];
        }

        static DataTable Table(TableInput input, string name)
        {
            // Table parameters are keyed with an @ prefix, and their Value is the DataTable the
            // invoke reads and fills.
            return (DataTable)input.ParamsInfo.SAPParameters.Single(p => p.ParameterName == "@" + name).Value;
        }

        [Fact]
        public void TableQuery_ShowsRowsWithConstantColumnsLast()
        {
            // Quoted constants in the select list are taken out of the query and appended after
            // the real columns. That is why ENV701 comes last and repeats on every row.
            DataTable rows = Query("SELECT BUKRS, 'ENV701', WAERS FROM T001 WHERE LAND1 <> 'GB'");
            Assert.Equal(new[] { "BUKRS", "WAERS", "ENV701" }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "3000", "USD", "ENV701" }, rows.Rows[1].ItemArray);
            // Three rows remain once GB is excluded, and the alert label reports that count.
            Assert.StartsWith("Rows Count is:3,", Get<Label>("lblAlert").Text);

            Query("SELECT * FROM NOPE");
            // A failing query shows the exception name in lblException rather than throwing out of
            // DownLoad.
            Assert.Equal("TABLE_NOT_AVAILABLE", Get<Label>("lblException").Text);
        }

        [Fact]
        public void TableQuery_RunsAnExecTypedIn()
        {
            // A typed-in EXEC is run as a call, so the result is the raw DATA table with its
            // single WA column. Each row holds all the fields joined by the delimiter.
            DataTable rows = Query("EXEC RFC_READ_TABLE @QUERY_TABLE='T001', @DELIMITER=';', @ROWCOUNT=2");
            Assert.Equal(new[] { "WA" }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.StartsWith("800;1000;IDES AG", (string)rows.Rows[0][0]);
            Assert.Equal(2, rows.Rows.Count);
        }

        [Fact]
        public void DiscoverThenInvoke_FillsTheTablesTab()
        {
            Get<TextBox>("txtRFCName").Text = "RFC_READ_TABLE";
            Get<ListBox>("listRFCSAPConn").SelectedItem = "801";
            // Discover for RFC_READ_TABLE on connection 801 creates one NormalRFCParameterInput
            // for each of the five scalar parameters, and puts the three table parameters into the
            // tables tab.
            Call("btnDiscover_Click", null, EventArgs.Empty);
            var inputs = Get<FlowLayoutPanel>("flowLayoutInputParams").Controls.Cast<NormalRFCParameterInput>().ToList();
            Assert.Equal(new[] { "QUERY_TABLE", "DELIMITER", "NO_DATA", "ROWSKIPS", "ROWCOUNT" }, inputs.Select(i => i.Parameter.Name));
            Assert.Equal(RFCTYPE.RFCTYPE_INT, inputs[4].Parameter.Type);
            Assert.True(inputs[4].Parameter.IsOptional);
            Assert.Equal(new[] { "@DATA", "@FIELDS", "@OPTIONS" }, Tables().ParamsInfo.SAPParameters.Select(p => p.ParameterName));
            // Every table parameter is bound as OUTPUT. Rows added before the invoke are therefore
            // sent, and the returned rows land in the same DataTables.
            Assert.Equal("@DATA=@DATA OUTPUT,@FIELDS=@FIELDS OUTPUT,@OPTIONS=@OPTIONS OUTPUT", Tables().ParamsInfo.SqlString);

            inputs[0].Controls["txtValue"].Text = "T001";
            Table(Tables(), "OPTIONS").Rows.Add("LAND1 = 'GB'");
            Call("btnInvokeRFC_Click", null, EventArgs.Empty);
            // The GB option limits DATA to one row, and with no delimiter the fields of that row
            // run together.
            Assert.StartsWith("8002000IDES UK", (string)Table(Tables(), "DATA").Rows.Cast<DataRow>().Single()["WA"]);
            Assert.Equal(6, Table(Tables(), "FIELDS").Rows.Count);

            Get<TextBox>("txtRFCName").Text = "Z_EXTRACT_DATA_FULL";
            Call("btnDiscover_Click", null, EventArgs.Empty);
            // On a new row of either view, setting SCRTEXT_S and then SCRTEXT_M must leave the M
            // value readable as written, so the two columns stay distinct.
            foreach (string view in new[] { "OUT_AGGREGATEFIELDS_TAB", "OUT_VIEWBASETABLES_TAB" })
            {
                DataRow row = Table(Tables(), view).NewRow();
                row["SCRTEXT_S"] = "Company";
                row["SCRTEXT_M"] = "Company code";
                Assert.Equal("Company code", row["SCRTEXT_M"]);
            }
        }

        [Fact]
        public void AnalysisSqlAndAddConstColumns()
        {
            // args[1] is the out parameter, which Invoke fills in place with the constants found.
            object[] args = { "select A, 'X' ,B from T where C = 'D'", null };
            // AnalysisSql upper-cases SELECT, drops each quoted constant along with its comma, and
            // records the constant's text as both name and value.
            Assert.Equal("SELECT  A,B  from T where C = 'D'", Call("AnalysisSql", args));
            var consts = (NameValueCollection)args[1];
            Assert.Equal("X", consts["X"]);
            var table = new DataTable();
            table.Columns.Add("A");
            table.Rows.Add("1");
            object[] refArgs = { table, consts };
            Call("AddConstColumns", refArgs);
            Assert.Equal(new object[] { "1", "X" }, table.Rows[0].ItemArray);
            // An empty collection adds no columns, leaving the two already there.
            Call("AddConstColumns", new object[] { table, new NameValueCollection() });
            Assert.Equal(2, table.Columns.Count);
        }

        [Fact]
        public void ExidMappingAndToSql()
        {
            Assert.Equal(RFCTYPE.RFCTYPE_ITAB, RFCParametersDiscover.GetRFCType("h"));
            Assert.Equal(RFCTYPE.RFCTYPE_STRUCTURE, RFCParametersDiscover.GetRFCType("u"));
            Assert.Equal(RFCTYPE.RFCTYPE_NUM, RFCParametersDiscover.GetRFCType("N"));
            Assert.Equal(RFCTYPE.RFCTYPE_CHAR, RFCParametersDiscover.GetRFCType("C"));
            var input = new NormalRFCParameterInput { Parameter = new RFCParameter("NAME", 1, false, true, RFCTYPE.RFCTYPE_CHAR), Direction = Direction.INPUT };
            // An input whose value is empty produces no SQL fragment at all.
            Assert.Equal("", input.ToSql());
            input.Controls["txtValue"].Text = "O'Brien";
            // Single quotes in the value are doubled inside the quoted literal.
            Assert.Equal("@NAME='O''Brien'", input.ToSql());
            input.Direction = Direction.OUTPUT;
            // With OUTPUT direction the typed value is ignored and the parameter is bound to
            // itself.
            Assert.Equal("@NAME=@NAME OUTPUT", input.ToSql());
        }
    }
}
