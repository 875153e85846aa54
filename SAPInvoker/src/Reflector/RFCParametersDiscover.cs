/*
 * Asks the SAP system for a function module's declared parameters with one
 * RFC_GET_FUNCTION_INTERFACE call through the ADO.NET SAP provider, and sorts them into imports,
 * exports and a DataSet of tables for the table parameters. The call binds an @PARAMS table built
 * for RFC_FUNINT. Once ExecuteReader returns, the rows are read back from that parameter's Value.
 * GetRFCType maps each row's EXID to the RFCTYPE kept on the parameter.
 */
using Microsoft.Adapter.SAP;
using SAPInvoker.Util;
using System.Collections.Generic;
using System.Data;

namespace SAPInvoker.Reflector
{
    /// <summary>
    /// Discovers an RFC's parameters through RFC_GET_FUNCTION_INTERFACE.
    /// </summary>
    public class RFCParametersDiscover
    {
        public RFCParametersInfo GetRFCParametersInfo(string rfcName, SAPConnection conn)
        {
            // ExecuteReader needs an open connection, and on a normal return the method closes it
            // again.
            conn.Open();
            SAPCommand cmd = new SAPCommand(conn);
            // Quotes in the name are doubled to keep it one literal, so O'X becomes 'O''X'.
            cmd.CommandText = string.Format("EXEC RFC_GET_FUNCTION_INTERFACE @FUNCNAME='{0}', @PARAMS=@PARAMS OUTPUT", rfcName.Replace("'", "''"));
            SAPParameter paramsTable = new SAPParameter("@PARAMS", GetSructureDataTable.GetDataTable("RFC_FUNINT"));
            cmd.Parameters.Add(paramsTable);
            // Only the filled @PARAMS parameter is used afterwards, not the returned reader.
            cmd.ExecuteReader();

            List<RFCParameter> inputs = new List<RFCParameter>();
            List<RFCParameter> outputs = new List<RFCParameter>();
            DataSet tables = new DataSet();
            foreach (DataRow row in ((DataTable)paramsTable.Value).Rows)
            {
                string name = row["PARAMETER"].ToString().Trim();
                // IsDefault is true for any non-blank DEFAULT, and IsOptional only for the flag X.
                RFCParameter parameter = new RFCParameter(name, System.Convert.ToInt32(row["POSITION"]),
                    row["DEFAULT"].ToString().Trim().Length > 0, row["OPTIONAL"].ToString().Trim() == "X",
                    GetRFCType(row["EXID"].ToString()));
                // Parameters of any other class are skipped.
                switch (row["PARAMCLASS"].ToString().Trim())
                {
                    case "I":
                        inputs.Add(parameter);
                        break;
                    case "E":
                        outputs.Add(parameter);
                        break;
                    case "T":
                        // The table is named after the parameter, not its structure, because
                        // TableParamsInfo builds @T and its SAPParameters from TableName; two
                        // tables with one name would make Tables.Add throw.
                        DataTable table = GetSructureDataTable.GetDataTable(row["TABNAME"].ToString().Trim()) ?? new DataTable();
                        table.TableName = name;
                        tables.Tables.Add(table);
                        break;
                }
            }
            conn.Close();
            return new RFCParametersInfo(outputs, inputs, tables);
        }

        /// <summary>
        /// Maps an ABAP internal type (RFC_FUNINT's EXID) to its RFCTYPE.
        /// </summary>
        public static RFCTYPE GetRFCType(string exid)
        {
            // The match is case-sensitive, and anything unlisted, C included, becomes
            // RFCTYPE_CHAR.
            switch (exid)
            {
                case "D": return RFCTYPE.RFCTYPE_DATE;
                case "P": return RFCTYPE.RFCTYPE_BCD;
                case "T": return RFCTYPE.RFCTYPE_TIME;
                case "X": return RFCTYPE.RFCTYPE_BYTE;
                case "h": return RFCTYPE.RFCTYPE_ITAB;
                case "N": return RFCTYPE.RFCTYPE_NUM;
                case "F": return RFCTYPE.RFCTYPE_FLOAT;
                case "I": return RFCTYPE.RFCTYPE_INT;
                case "s": return RFCTYPE.RFCTYPE_INT2;
                case "b": return RFCTYPE.RFCTYPE_INT1;
                case "u":
                case "v": return RFCTYPE.RFCTYPE_STRUCTURE;
                case "g": return RFCTYPE.RFCTYPE_STRING;
                case "y": return RFCTYPE.RFCTYPE_XSTRING;
                default: return RFCTYPE.RFCTYPE_CHAR;
            }
        }
    }
}
