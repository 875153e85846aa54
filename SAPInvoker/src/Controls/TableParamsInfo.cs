using Microsoft.Adapter.SAP;
using System.Collections.Generic;
using System.Data;

namespace SAPInvoker.Controls
{
    /// <summary>
    /// The table parameters of an RFC call: their part of the EXEC text and the SAPParameters
    /// carrying their rows.
    /// </summary>
    public class TableParamsInfo
    {
        private DataSet _tables;

        public TableParamsInfo(DataSet tables)
        {
            _tables = tables;
        }

        /// <summary>
        /// "@T=@T OUTPUT" for each table, joined by commas.
        /// </summary>
        public string SqlString
        {
            get
            {
                List<string> items = new List<string>();
                foreach (DataTable table in _tables.Tables)
                {
                    items.Add(string.Format("@{0}=@{0} OUTPUT", table.TableName));
                }
                return string.Join(",", items.ToArray());
            }
        }

        /// <summary>
        /// One SAPParameter per table, named @T, with that DataTable as its Value.
        /// </summary>
        public List<SAPParameter> SAPParameters
        {
            get
            {
                List<SAPParameter> parameters = new List<SAPParameter>();
                foreach (DataTable table in _tables.Tables)
                {
                    parameters.Add(new SAPParameter("@" + table.TableName, table));
                }
                return parameters;
            }
        }
    }
}
