/*
 * Runs SAP queries and RFC/BAPI calls from a WinForms window through the Microsoft.Adapter.SAP
 * provider. The first tab turns the command text into a SAP SELECT or EXEC, reads every result row
 * as strings into a DataTable, and adds back any quoted literal columns before binding the grid.
 * The second tab first discovers an RFC's parameters and builds one input control per parameter.
 * Invoke then reads those controls back into an "Exec" command, runs it, and shows the returned
 * table parameters. Both connect through appSettings keys chosen by list box, and
 * WriteException/WriteExecResult move label updates onto the thread that built the form.
 */
using Microsoft.Adapter.SAP;

using SAPInvoker.Controls;
using SAPInvoker.Reflector;
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SAPInvoker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Managed id of the thread that ran the constructor; CheckAccess compares against it to
        /// decide whether label writes can run directly.
        /// </summary>
        private int createThreadId = 0;
        /// <summary>
        /// Cached delegates that let WriteException and WriteExecResult re-post themselves through
        /// BeginInvoke when called from another thread.
        /// </summary>
        WaitCallback wcException;
        WaitCallback wcExecResult;

        public Form1()
        {
            InitializeComponent();
            // Captured after InitializeComponent on the constructing thread, which owns the form's
            // handle and controls.
            createThreadId = Thread.CurrentThread.ManagedThreadId;
            wcException = WriteException;
            wcExecResult = WriteExecResult;
            dataGridView1.AutoGenerateColumns = true;
        }

        private void btnInvoke_Click(object sender, EventArgs e)
        {
            lblException.Text = "";
            lblAlert.ForeColor = Color.Red;
            // BeginInvoke posts DownLoad to this form's message queue, so it runs later on the UI
            // thread, after this handler returns and the cleared label can repaint.
            this.BeginInvoke(new Func<object>(DownLoad));
        }

        /// <summary>
        /// Runs the command typed in textBox1 against the selected environment and fills
        /// dataGridView1. Any exception only surfaces as a message through Program.WriteException,
        /// and the connection is closed in finally either way.
        /// </summary>
        private object DownLoad()
        {
            SAPConnection sapConn = null;
            try
            {
                Stopwatch watch = new Stopwatch();

                string environment = Convert.ToString(listBox1.SelectedItem);
                if (string.IsNullOrEmpty(environment))
                {
                    MessageBox.Show("Select Enviroment Please");
                    return null;
                }
                else
                {
                    sapConn = GetSAPConnection(environment);
                }
                sapConn.Open();
                SAPCommand sapCommand = new SAPCommand(sapConn);

                NameValueCollection nvCons = new NameValueCollection();
                // Text starting with EXEC (case-insensitive, after trimming) is sent as typed;
                // anything else is treated as a SELECT and rewritten by AnalysisSql, which also
                // collects the quoted literal columns.
                if (!textBox1.Text.Trim().StartsWith("EXEC", StringComparison.InvariantCultureIgnoreCase))
                {
                    sapCommand.CommandText = AnalysisSql(textBox1.Text, out nvCons);
                }
                else
                {
                    sapCommand.CommandText = textBox1.Text;
                }
                // Timing starts here, so the reported cost covers execution, reading all rows,
                // binding and column resizing, but not opening the connection.
                watch.Start();
                SAPDataReader sapReader = sapCommand.ExecuteReader();

                System.Data.DataTable tableSchema = sapReader.GetSchemaTable();
                DataTable tableResult = new DataTable();
                foreach (DataRow dr in tableSchema.Rows)
                {
                    // Every column is typed string regardless of the schema, so each value below
                    // is stored as its ToString() text.
                    tableResult.Columns.Add(dr["ColumnName"].ToString(), typeof(string));
                }
                DataRow drNew;
                while (sapReader.Read())
                {
                    drNew = tableResult.NewRow();
                    for (int i = 0; i < sapReader.FieldCount; i++)
                    {
                        drNew[i] = sapReader.GetValue(i).ToString();
                    }
                    tableResult.Rows.Add(drNew);
                }
                sapReader.Close();
                sapConn.Close();
                // Literal columns are appended after the reader's columns and filled with the same
                // text on every row.
                AddConstColumns(ref tableResult, nvCons);
                dataGridView1.DataSource = tableResult;
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    dataGridView1.AutoResizeColumn(i);
                }
                dataGridView1.AllowUserToResizeColumns = true;
                lblAlert.Visible = true;
                watch.Stop();
                Program.WriteExecResult("Rows Count is:" + tableResult.Rows.Count + ",Cost time is " + watch.ElapsedMilliseconds + "ms");
            }
            catch (Exception e)
            {
                Program.WriteException(e.Message);
            }
            finally
            {
                if (sapConn != null)
                    sapConn.Close();
            }
            return null;
        }

        /// <summary>
        /// Asks RFCParametersDiscover for the named RFC's parameters and rebuilds the three
        /// parameter tabs from the result. It has to run before btnInvokeRFC_Click, which reads the
        /// controls created here and is only shown once this succeeds.
        /// </summary>
        private void btnDiscover_Click(object sender, EventArgs e)
        {
            string rfcName = txtRFCName.Text.Trim();
            if (string.IsNullOrEmpty(rfcName))
            {
                MessageBox.Show("Must input Rfc/Bapi Name");
                return;
            }
            string environment = Convert.ToString(listRFCSAPConn.SelectedItem);
            if (string.IsNullOrEmpty(environment))
            {
                MessageBox.Show("Must Select SAP Conn Name");
                return;
            }
            var conn = GetSAPConnection(environment);
            RFCParametersDiscover dis = new RFCParametersDiscover();
            var result = dis.GetRFCParametersInfo(rfcName, conn);
            flowLayoutExportParams.Controls.Clear();
            panelTableParams.Controls.Clear();
            flowLayoutInputParams.Controls.Clear();
            // Import and export parameters are laid out in ascending Position order, one
            // NormalRFCParameterInput each.
            foreach (var inPar in result.InParams.OrderBy(item => item.Position))
            {
                NormalRFCParameterInput paraInput = new NormalRFCParameterInput();
                paraInput.Parameter = inPar;
                paraInput.Direction = Direction.INPUT;
                flowLayoutInputParams.Controls.Add(paraInput);
            }
            foreach (var outPar in result.OutParams.OrderBy(item => item.Position))
            {
                NormalRFCParameterInput paraInput = new NormalRFCParameterInput();
                paraInput.Parameter = outPar;
                paraInput.Direction = Direction.OUTPUT;
                flowLayoutExportParams.Controls.Add(paraInput);
            }
            var tableInput = new TableInput();
            // btnInvokeRFC_Click finds this control by this exact name in
            // panelTableParams.Controls.
            tableInput.Name = "tabInputControl";
            tableInput.BindData(result.TableParams);
            panelTableParams.Controls.Add(tableInput);
            btnInvokeRFC.Visible = true;
        }


        /// <summary>
        /// 解析Sql
        /// </summary>
        /// <param name="sqlText"></param>
        /// <returns></returns>
        string AnalysisSql(string sqlText, out NameValueCollection nvConstColumns)
        {
            nvConstColumns = new NameValueCollection();
            int start = sqlText.IndexOf("SELECT", StringComparison.OrdinalIgnoreCase) + 6;
            int end = sqlText.IndexOf("FROM", StringComparison.OrdinalIgnoreCase);
            // Without FROM the select list runs to the end of the text and no condition is
            // appended.
            if (end < 0)
                end = sqlText.Length;
            string strCols = sqlText.Substring(start, end - start);
            string[] cols = strCols.Split(",".ToCharArray());
            string newCols = "";
            foreach (string item in cols)
            {
                if (item.Trim().StartsWith("'") && item.Trim().EndsWith("'"))
                {
                    nvConstColumns.Add(item.Trim().Trim("'".ToCharArray()), item.Trim().Trim("'".ToCharArray()));
                }
                else
                {
                    newCols = newCols + item + ",";
                }
            }
            newCols = newCols.TrimEnd(",".ToCharArray());
            int endWhere = sqlText.IndexOf("FROM", StringComparison.OrdinalIgnoreCase);
            string condition = "";
            if (endWhere > 0)
            {
                condition = sqlText.Substring(endWhere);
            }
            return "SELECT " + newCols + " " + condition;
        }

        /// <summary>
        /// Adds one string column per collected literal and fills it on every row. If a literal
        /// matches an existing column name, Columns.Add throws, and DownLoad's catch reports it.
        /// </summary>
        void AddConstColumns(ref DataTable dtResult, NameValueCollection cols)
        {
            if (cols.Count > 0)
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    dtResult.Columns.Add(cols.Keys[i], typeof(string));
                }

                foreach (DataRow dr in dtResult.Rows)
                {
                    for (int i = 0; i < cols.Count; i++)
                    {
                        dr[cols.Keys[i]] = cols[i];
                    }
                }
            }
        }

        /// <summary>
        /// 获取SAP Connection
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        SAPConnection GetSAPConnection(string key)
        {
            // The chosen list item becomes part of an appSettings key, so selecting 801 reads the
            // connection string stored under "SAPCONN_801".
            return new SAPConnection(ConfigurationManager.AppSettings["SAPCONN_" + key]);
        }

        /// <summary>
        /// Builds "Exec &lt;name&gt; &lt;params&gt;" from the discovered parameter controls, runs
        /// it, then replaces the Tables tab with the returned table parameters. It depends on
        /// btnDiscover_Click having created the controls.
        /// </summary>
        private void btnInvokeRFC_Click(object sender, EventArgs e)
        {
            SAPConnection conn = null;
            try
            {
                TableInput tableInputControl = panelTableParams.Controls["tabInputControl"] as TableInput;
                TableParamsInfo tableParamsInfo = null;
                if (tableInputControl != null)
                {
                    tableParamsInfo = tableInputControl.ParamsInfo;
                }
                string importParams = "";
                foreach (var item in flowLayoutInputParams.Controls)
                {
                    NormalRFCParameterInput ctl = item as NormalRFCParameterInput;
                    if (ctl != null)
                    {
                        // Controls whose ToSql returns null or empty are left out, so only
                        // filled-in import parameters reach the command.
                        string sql = ctl.ToSql();
                        if (!string.IsNullOrEmpty(sql))
                        {
                            importParams = importParams + sql + ",";
                        }
                    }
                }

                importParams = importParams.TrimEnd(",".ToCharArray());
                string exportParams = "";
                foreach (var item in flowLayoutExportParams.Controls)
                {
                    NormalRFCParameterInput ctl = item as NormalRFCParameterInput;
                    string sql = ctl.ToSql();
                    if (!string.IsNullOrEmpty(sql))
                    {
                        exportParams = sql + ",";
                    }
                }
                exportParams = exportParams.TrimEnd(",".ToCharArray());
                string sqlParams = "";
                if (!string.IsNullOrEmpty(importParams))
                {
                    // Import fragments come first, then the table fragment. Example: fragments
                    // "p1", "p2" and table text "t1" give "p1,p2,t1"; with empty table text, the
                    // trailing comma is trimmed to give "p1,p2".
                    sqlParams = sqlParams + importParams + ",";
                }
                if (tableParamsInfo != null)
                {
                    if (!string.IsNullOrEmpty(tableParamsInfo.SqlString))
                    {
                        sqlParams += tableParamsInfo.SqlString;
                    }
                }
                sqlParams = sqlParams.TrimEnd(",".ToCharArray());
                string rfcName = txtRFCName.Text.Trim();
                if (string.IsNullOrEmpty(rfcName))
                {
                    MessageBox.Show("Must input Rfc/Bapi Name");
                    return;
                }
                string environment = Convert.ToString(listRFCSAPConn.SelectedItem);
                if (string.IsNullOrEmpty(environment))
                {
                    MessageBox.Show("Must Select SAP Conn Name");
                    return;
                }
                conn = GetSAPConnection(environment);
                string commandText = string.Format("Exec {0} {1}", rfcName, sqlParams);
                SAPCommand cmd = new SAPCommand(conn);
                cmd.CommandText = commandText;
                // The SAPParameter objects of the table control are attached to the command so
                // their values can be read back after execution.
                foreach (var item in tableParamsInfo.SAPParameters)
                {
                    cmd.Parameters.Add(item);
                }
                conn.Open();
                SAPDataReader reader = cmd.ExecuteReader();
                DataSet dtResult = new DataSet();
                foreach (SAPParameter par in cmd.Parameters)
                {
                    // Only parameters whose Value is a DataTable after the call are collected into
                    // the result DataSet.
                    var tabData = par.Value as DataTable;
                    if (tabData != null)
                    {
                        dtResult.Tables.Add(tabData);
                    }
                }
                // The empty loop advances through every remaining result set before the reader is
                // closed.
                do
                {

                } while (reader.NextResult());
                reader.Close();
                panelTableParams.Controls.Clear();
                var tabResultControl = new TableInput();
                // The result control reuses the discovery control's name, so a later invoke reads
                // its ParamsInfo through the same lookup.
                tabResultControl.Name = "tabInputControl";
                tabResultControl.BindData(dtResult);
                panelTableParams.Controls.Add(tabResultControl);
                conn.Close();
            }
            catch (Exception ex)
            {
                Program.WriteException(ex.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        /// Shows msg in lblException. Off the constructing thread it re-posts itself via
        /// BeginInvoke, and the branch then taken on the UI thread sets the text.
        /// </summary>
        internal void WriteException(object msg)
        {
            if (this.CheckAccess())
            {
                lblException.Text = (string)msg;
            }
            else
            {
                this.BeginInvoke(wcException, msg);
            }
        }

        /// <summary>
        /// Same marshalling as WriteException, targeting lblAlert, which DownLoad makes visible
        /// after a successful query.
        /// </summary>
        internal void WriteExecResult(object msg)
        {
            if (this.CheckAccess())
            {
                lblAlert.Text = (string)msg;
            }
            else
            {
                this.BeginInvoke(wcExecResult, msg);
            }
        }

        private bool CheckAccess()
        {
            return createThreadId == Thread.CurrentThread.ManagedThreadId;
        }

    }
}
