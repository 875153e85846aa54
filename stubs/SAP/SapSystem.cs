// Stand-in for an SAP system: not SAP, a small in-process replacement that runs the function
// modules the proxies and SAPInvoker call (RFC_READ_TABLE, RFC_GET_FUNCTION_INTERFACE,
// Z_READ_FUNCTION_METADATA, Z_EXTRACT_DATA_FULL) over tables read from a folder. The folder is
// named by the environment variable SAP_TABLE_FOLDER or else the appSetting SAPTableFolder
// (relative to the program's folder); it holds one file TABLE.xml per table, as DataSet XML:
// FIELD rows (FIELDNAME, LENGTH, TYPE, FIELDTEXT, KEYFLAG), an optional HEADER (DDTEXT) and ROW rows.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SAP.Connector;

namespace SAPStandIn
{
    /// <summary>One parameter of a declared function interface, as RFC_FUNINT describes it.</summary>
    public class RfcParam
    {
        public string Class;     // I import, E export, T table
        public string Name;
        public string Tabname;   // structure of a table or structured parameter, else the data type
        public string Exid;      // ABAP type: C, N, I, D, T, h (table), u (structure)
        public int Length;
        public bool Optional;
        /// <summary>
        /// Interface never sets this, so every parameter reports an empty default, whereas SAP
        /// returns the default value declared for it.
        /// </summary>
        public string Default = "";
        public bool IsStructured { get { return Exid == "h" || Exid == "u"; } }
    }

    public static class SapSystem
    {
        #region Declared interfaces
        // Each function: "NAME|short text", then one parameter a line: "CLASS NAME TYPE LENGTH [opt]",
        // where TYPE is C, N, I, D or T, or the structure of a table (T) or structured export (E).
        static readonly string[][] Declarations =
        {
            new[] { "RFC_READ_TABLE|External access to R/3 tables via RFC",
                "I QUERY_TABLE C 30", "I DELIMITER C 1 opt", "I NO_DATA C 1 opt", "I ROWSKIPS I 4 opt", "I ROWCOUNT I 4 opt",
                "T DATA TAB512", "T FIELDS RFC_DB_FLD", "T OPTIONS RFC_DB_OPT" },
            new[] { "RFC_GET_FUNCTION_INTERFACE|Interface of a function module",
                "I FUNCNAME C 30", "I LANGUAGE C 1 opt", "T PARAMS RFC_FUNINT" },
            new[] { "Z_READ_FUNCTION_METADATA|Reads the metadata of a function module",
                "I IN_FUNCTIONNAME C 30", "I IN_LANGUAGE C 1 opt", "E OUT_FMATTRIBUTES ZFMATTRIBUTES 0 opt",
                "T OUT_FMPARAMETERS_TAB ZFMPARAMETERS", "T OUT_FMPARAMFIELDS_TAB ZFMPARAMFIELDS", "T OUT_RETURN_TAB ZZBIRETURN" },
            new[] { "Z_EXTRACT_DATA_FULL|Extracts a table's data and dictionary metadata",
                "I DELIMITER C 1 opt", "I FROM_TABLE C 30", "I MAX_WRITE_ATTEMPTS I 4 opt", "I METADATA_LANGUAGE C 1 opt",
                "I METADATA_ONLY C 1 opt", "I OUTPUT_FILENAME C 255 opt", "I OUTPUT_MODE C 2 opt", "I PACKET_SIZE I 4 opt",
                "I RETRY_DELAY I 4 opt", "I SET_ROWCOUNT I 4 opt", "I SET_ROWSKIP I 4 opt", "I USE_FIELD_EXITS C 1 opt",
                "E OUT_MOREDATA C 1 opt", "E OUT_RECORDCOUNT I 4 opt", "E OUT_RECORDLENGTH I 4 opt",
                "E OUT_TABLEHEADER_WA ZZMSBI_DD02V 0 opt", "E OUT_TECHNICALSETTINGS_WA ZZMSBI_DD09L 0 opt",
                "T IN_SELECTFIELDS ZZSELECTFIELDS 0 opt", "T IN_WHERECLAUSE ZZWHERE 0 opt", "T INOUT_PKWHERECLAUSE ZZWHERE 0 opt",
                "T OUT_AGGREGATEFIELDS_TAB ZZMSBI_DD27P 0 opt", "T OUT_DATATABLE ZZDATATABLE 0 opt",
                "T OUT_INDEXFIELDS_TAB ZZMSBI_DD17V 0 opt", "T OUT_INDEXHEADER_TAB ZZMSBI_DD12V 0 opt",
                "T OUT_INTERFACESTRUCTURE_TAB ZZMSBI_DD05M 0 opt", "T OUT_RELATIONSHIPS_TAB ZZMSBI_DD08V 0 opt",
                "T OUT_RETURN_TAB ZZBIRETURN", "T OUT_TABLESTRUCTURE_TAB ZZMSBI_DD03P 0 opt",
                "T OUT_VIEWBASETABLES_TAB ZZMSBI_DD26V 0 opt", "T OUT_VIEWJOINS_TAB ZZMSBI_DD28J 0 opt",
                "T OUT_VIEWSELECTCONDITIONS_TAB ZZMSBI_DD28V 0 opt" },
        };

        // The structures whose fields the stand-in knows: "FIELDNAME TYPE LENGTH" each.
        static readonly Dictionary<string, string[]> Structures = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "RFC_DB_OPT", new[] { "TEXT C 72" } },
            { "RFC_DB_FLD", new[] { "FIELDNAME C 30", "OFFSET N 6", "LENGTH N 6", "TYPE C 1", "FIELDTEXT C 60" } },
            { "TAB512", new[] { "WA C 512" } },
            { "ZZSELECTFIELDS", new[] { "FIELDNAME C 30" } },
            { "ZZWHERE", new[] { "FIELD C 30", "SIGN C 1", "OPTION C 2", "LOW C 255", "HIGH C 255", "OPERATOR C 3" } },
            { "ZZDATATABLE", new[] { "RECORD C 1024" } },
            { "ZZBIRETURN", new[] { "TYPE C 1", "MSGNR C 3", "MESSAGE C 220" } },
        };

        public static RfcParam[] Interface(string function)
        {
            string[] decl = Declarations.FirstOrDefault(d => d[0].Split('|')[0] == (function ?? "").Trim().ToUpperInvariant());
            if (decl == null)
                return null;
            return decl.Skip(1).Select(line =>
            {
                string[] p = line.Split(' ');
                bool table = p[0] == "T", structure = p[2].Length > 1;
                return new RfcParam
                {
                    Class = p[0], Name = p[1], Tabname = p[2], Length = p.Length > 3 ? int.Parse(p[3]) : 0,
                    Exid = table ? "h" : structure ? "u" : p[2], Optional = p.Length > 4,
                };
            }).ToArray();
        }

        static string FunctionText(string function)
        {
            return Declarations.First(d => d[0].StartsWith(function + "|")).First().Split('|')[1];
        }
        #endregion

        #region Tables
        public static string TableFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("SAP_TABLE_FOLDER");
                if (string.IsNullOrEmpty(folder))
                    folder = ConfigurationManager.AppSettings["SAPTableFolder"];
                if (string.IsNullOrEmpty(folder))
                    throw new RfcCommunicationException("No SAP table folder: set SAP_TABLE_FOLDER or the appSetting SAPTableFolder");
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            }
        }

        /// <summary>A table file: its fields (FIELD), rows (ROW) and header (HEADER), or null.</summary>
        static DataSet LoadTable(string name)
        {
            string path = Path.Combine(TableFolder, (name ?? "").Trim().ToUpperInvariant() + ".xml");
            if (name == null || name.Trim().Length == 0 || !File.Exists(path))
                return null;
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            if (!ds.Tables.Contains("ROW"))
                ds.Tables.Add("ROW");
            return ds;
        }

        static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && !row.IsNull(column) ? row[column].ToString() : "";
        }

        static DataRow Field(DataSet table, string fieldName)
        {
            return table.Tables["FIELD"].Rows.Cast<DataRow>()
                .FirstOrDefault(f => string.Equals(Text(f, "FIELDNAME"), (fieldName ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
        }

        static int Length(DataRow field)
        {
            return int.Parse(Text(field, "LENGTH"));
        }

        /// <summary>
        /// The fields named in the FIELDNAME column of the given rows (all when none is), or
        /// FIELD_NOT_VALID for an unknown one.
        /// </summary>
        static List<DataRow> SelectFields(DataSet table, DataTable names)
        {
            List<string> list = names.Columns.Contains("FIELDNAME")
                ? names.Rows.Cast<DataRow>().Select(r => Text(r, "FIELDNAME")).Where(n => !string.IsNullOrWhiteSpace(n)).ToList()
                : new List<string>();
            if (list.Count == 0)
                return table.Tables["FIELD"].Rows.Cast<DataRow>().ToList();
            return list.Select(n => Field(table, n) ?? throw new RfcAbapException("FIELD_NOT_VALID")).ToList();
        }

        /// <summary>A row's values, each padded to its field's length, joined by the delimiter.</summary>
        static string Record(DataRow row, List<DataRow> fields, string delimiter)
        {
            return string.Join(delimiter, fields.Select(f =>
            {
                string value = Text(row, Text(f, "FIELDNAME"));
                int length = Length(f);
                return value.Length > length ? value.Substring(0, length) : value.PadRight(length);
            })).TrimEnd();
        }

        static int RecordLength(List<DataRow> fields, string delimiter)
        {
            return fields.Sum(f => Length(f)) + Math.Max(0, fields.Count - 1) * delimiter.Length;
        }

        static Regex Wildcards(string pattern, string many, string one)
        {
            string regex = string.Concat(pattern.Select(c => c.ToString() == many ? ".*" : c.ToString() == one ? "." : Regex.Escape(c.ToString())));
            return new Regex("^" + regex + "$", RegexOptions.Singleline);
        }

        static IEnumerable<DataRow> Page(IEnumerable<DataRow> rows, int skip, int count)
        {
            rows = rows.Skip(Math.Max(0, skip));
            return count > 0 ? rows.Take(count) : rows;
        }
        #endregion

        #region Calls
        /// <summary>
        /// Runs a function module. The parameter bag holds the import values (string or int) and
        /// the tables (DataTable, columns named after the structure's fields) on the way in, and
        /// the export values (scalars, or a one-row DataTable for a structure) and the tables on
        /// the way out. An ABAP exception is thrown as RfcAbapException with its name.
        /// </summary>
        public static void Call(string function, IDictionary<string, object> parameters)
        {
            string name = (function ?? "").Trim().ToUpperInvariant();
            switch (name)
            {
                case "RFC_READ_TABLE": ReadTable(parameters); break;
                case "RFC_GET_FUNCTION_INTERFACE": GetFunctionInterface(parameters); break;
                case "Z_READ_FUNCTION_METADATA": ReadFunctionMetadata(parameters); break;
                case "Z_EXTRACT_DATA_FULL": ExtractDataFull(parameters); break;
                default: throw new RfcAbapException("FU_NOT_FOUND");
            }
        }

        static string Str(IDictionary<string, object> p, string name)
        {
            object value;
            return p.TryGetValue(name, out value) && value != null ? value.ToString() : "";
        }

        static int Int(IDictionary<string, object> p, string name)
        {
            string value = Str(p, name).Trim();
            return value.Length == 0 ? 0 : int.Parse(value);
        }

        static DataTable Table(IDictionary<string, object> p, string name)
        {
            object value;
            return p.TryGetValue(name, out value) && value is DataTable ? (DataTable)value : new DataTable(name);
        }

        /// <summary>An empty table with the columns given, all strings.</summary>
        public static DataTable NewTable(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
                table.Columns.Add(column, typeof(string));
            return table;
        }

        /// <summary>
        /// Of RFC_READ_TABLE's exceptions this raises TABLE_NOT_AVAILABLE, FIELD_NOT_VALID,
        /// OPTION_NOT_VALID and DATA_BUFFER_EXCEEDED; SAP's RFC_READ_TABLE also checks authority
        /// and can raise NOT_AUTHORIZED, which this stub never does.
        /// </summary>
        static void ReadTable(IDictionary<string, object> p)
        {
            DataSet table = LoadTable(Str(p, "QUERY_TABLE"));
            if (table == null)
                throw new RfcAbapException("TABLE_NOT_AVAILABLE");
            string delimiter = Str(p, "DELIMITER").Trim();
            List<DataRow> fields = SelectFields(table, Table(p, "FIELDS"));
            Func<DataRow, bool> where = Options(table, string.Join(" ", Table(p, "OPTIONS").Rows.Cast<DataRow>().Select(r => Text(r, "TEXT"))));
            if (RecordLength(fields, delimiter) > 512)
                throw new RfcAbapException("DATA_BUFFER_EXCEEDED");

            DataTable fieldsOut = NewTable("FIELDS", "FIELDNAME", "OFFSET", "LENGTH", "TYPE", "FIELDTEXT");
            int offset = 0;
            foreach (DataRow f in fields)
            {
                string type = Text(f, "TYPE");
                fieldsOut.Rows.Add(Text(f, "FIELDNAME"), offset.ToString("000000"), Length(f).ToString("000000"),
                    type.Length == 0 ? "C" : type, Text(f, "FIELDTEXT"));
                offset += Length(f) + delimiter.Length;
            }
            DataTable data = NewTable("DATA", "WA");
            if (Str(p, "NO_DATA").Trim().Length == 0)
            {
                foreach (DataRow row in Page(table.Tables["ROW"].Rows.Cast<DataRow>().Where(where), Int(p, "ROWSKIPS"), Int(p, "ROWCOUNT")))
                    data.Rows.Add(Record(row, fields, delimiter));
            }
            p["FIELDS"] = fieldsOut;
            p["DATA"] = data;
            p["OPTIONS"] = Table(p, "OPTIONS");
        }

        /// <summary>
        /// SAP's RFC_READ_TABLE puts OPTIONS into a dynamic Open SQL WHERE, so OR, IN, BETWEEN and
        /// the other comparisons work there; this stub reads only one field compared with a quoted
        /// literal per AND part.
        /// </summary>
        static readonly Regex Comparison = new Regex(@"^\s*(?<field>[A-Za-z0-9_]+)\s*(?<op>=|<>|\bLIKE\b)\s*'(?<value>(?:[^']|'')*)'\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Reads OPTIONS as one WHERE of FIELD = 'x', FIELD &lt;&gt; 'x' and FIELD LIKE 'x%' joined
        /// by AND; anything else is OPTION_NOT_VALID.
        /// </summary>
        static Func<DataRow, bool> Options(DataSet table, string where)
        {
            List<Func<DataRow, bool>> tests = new List<Func<DataRow, bool>>();
            if (where.Trim().Length > 0)
            {
                foreach (string part in Regex.Split(where, @"\s+AND\s+", RegexOptions.IgnoreCase))
                {
                    Match m = Comparison.Match(part);
                    DataRow field = m.Success ? Field(table, m.Groups["field"].Value) : null;
                    if (field == null)
                        throw new RfcAbapException("OPTION_NOT_VALID");
                    string column = Text(field, "FIELDNAME"), value = m.Groups["value"].Value.Replace("''", "'");
                    string op = m.Groups["op"].Value.ToUpperInvariant();
                    Regex like = Wildcards(value, "%", "_");
                    tests.Add(row => op == "=" ? Text(row, column) == value
                                   : op == "<>" ? Text(row, column) != value
                                   : like.IsMatch(Text(row, column)));
                }
            }
            return row => tests.All(t => t(row));
        }

        /// <summary>
        /// LANGUAGE is ignored here, and PARAMTEXT and FIELDNAME are always empty, whereas SAP
        /// returns each parameter's short text in the requested language and the field name for a
        /// parameter typed by a table field.
        /// </summary>
        static void GetFunctionInterface(IDictionary<string, object> p)
        {
            RfcParam[] declared = Interface(Str(p, "FUNCNAME"));
            if (declared == null)
                throw new RfcAbapException("FU_NOT_FOUND");
            DataTable rows = new DataTable("PARAMS");
            foreach (string column in new[] { "PARAMCLASS", "PARAMETER", "TABNAME", "FIELDNAME", "EXID", "DEFAULT", "PARAMTEXT", "OPTIONAL" })
                rows.Columns.Add(column, typeof(string));
            foreach (string column in new[] { "POSITION", "OFFSET", "INTLENGTH", "DECIMALS" })
                rows.Columns.Add(column, typeof(int));
            int position = 0;
            foreach (RfcParam param in declared)
            {
                DataRow row = rows.NewRow();
                row["PARAMCLASS"] = param.Class;
                row["PARAMETER"] = param.Name;
                row["TABNAME"] = param.Tabname;
                row["FIELDNAME"] = "";
                row["EXID"] = param.Exid;
                row["POSITION"] = ++position;
                row["OFFSET"] = 0;
                row["INTLENGTH"] = param.Length;
                row["DECIMALS"] = 0;
                row["DEFAULT"] = param.Default;
                row["PARAMTEXT"] = "";
                row["OPTIONAL"] = param.Optional ? "X" : "";
                rows.Rows.Add(row);
            }
            p["PARAMS"] = rows;
        }

        static DataTable Return(string type, string number, string message)
        {
            DataTable table = NewTable("OUT_RETURN_TAB", "TYPE", "MSGNR", "MESSAGE");
            if (type != null)
                table.Rows.Add(type, number, message);
            return table;
        }

        static void ReadFunctionMetadata(IDictionary<string, object> p)
        {
            string function = Str(p, "IN_FUNCTIONNAME").Trim().ToUpperInvariant();
            string language = Str(p, "IN_LANGUAGE").Trim();
            RfcParam[] declared = Interface(function);
            DataTable attributes = NewTable("OUT_FMATTRIBUTES", "FUNCNAME", "STEXT");
            DataTable parameters = NewTable("OUT_FMPARAMETERS_TAB", "FUNCNAME", "PARAMETER", "PARAMTYPE", "STRUCTURE", "DEFAULTVAL", "OPTIONAL", "PPOSITION", "ISSTRUCTURE");
            DataTable fields = NewTable("OUT_FMPARAMFIELDS_TAB", "FUNCNAME", "PARAMETER", "PARAMTYPE", "TABNAME", "FIELDNAME", "DDLANGUAGE",
                "POSITION", "INTTYPE", "INTLEN", "LENG", "OUTPUTLEN", "DECIMALS", "OFFSET");
            p["OUT_RETURN_TAB"] = Return(null, null, null);
            if (declared == null)
            {
                p["OUT_RETURN_TAB"] = Return("E", "001", "Function module " + function + " does not exist");
            }
            else
            {
                attributes.Rows.Add(function, FunctionText(function));
                int position = 0;
                foreach (RfcParam param in declared)
                {
                    parameters.Rows.Add(function, param.Name, param.Class, param.Tabname, param.Default,
                        param.Optional ? "X" : "", (++position).ToString(), param.IsStructured ? "X" : "");
                    string[] known;
                    if (!param.IsStructured || !Structures.TryGetValue(param.Tabname, out known))
                        continue;
                    int offset = 0, fieldPosition = 0;
                    foreach (string field in known)
                    {
                        string[] f = field.Split(' ');
                        fields.Rows.Add(function, param.Name, param.Class, param.Tabname, f[0], language, (++fieldPosition).ToString(),
                            f[1], f[2], f[2], f[2], "0", offset.ToString());
                        offset += int.Parse(f[2]);
                    }
                }
            }
            p["OUT_FMATTRIBUTES"] = attributes;
            p["OUT_FMPARAMETERS_TAB"] = parameters;
            p["OUT_FMPARAMFIELDS_TAB"] = fields;
        }

        static void ExtractDataFull(IDictionary<string, object> p)
        {
            string tableName = Str(p, "FROM_TABLE").Trim().ToUpperInvariant();
            DataSet table = LoadTable(tableName);
            string delimiter = Str(p, "DELIMITER").Trim();
            DataTable header = NewTable("OUT_TABLEHEADER_WA", "TABNAME", "DDLANGUAGE", "TABCLASS", "DDTEXT");
            DataTable technical = NewTable("OUT_TECHNICALSETTINGS_WA", "TABNAME");
            DataTable structure = NewTable("OUT_TABLESTRUCTURE_TAB", "TABNAME", "FIELDNAME", "DDLANGUAGE", "POSITION", "KEYFLAG",
                "INTTYPE", "INTLEN", "LENG", "OUTPUTLEN", "DECIMALS", "DATATYPE", "DDTEXT", "SCRTEXT_M");
            DataTable data = NewTable("OUT_DATATABLE", "RECORD");
            string more = "";
            int count = 0, recordLength = 0;
            p["OUT_RETURN_TAB"] = Return(null, null, null);
            if (table == null)
            {
                p["OUT_RETURN_TAB"] = Return("E", "002", "Table " + tableName + " does not exist");
            }
            else
            {
                string language = Str(p, "METADATA_LANGUAGE").Trim();
                List<DataRow> fields = SelectFields(table, Table(p, "IN_SELECTFIELDS"));
                string text = table.Tables.Contains("HEADER") && table.Tables["HEADER"].Rows.Count > 0 ? Text(table.Tables["HEADER"].Rows[0], "DDTEXT") : "";
                header.Rows.Add(tableName, language, "TRANSP", text);
                technical.Rows.Add(tableName);
                int position = 0;
                foreach (DataRow f in fields)
                {
                    string type = Text(f, "TYPE").Length == 0 ? "C" : Text(f, "TYPE");
                    string length = Length(f).ToString();
                    structure.Rows.Add(tableName, Text(f, "FIELDNAME"), language, (++position).ToString("0000"), Text(f, "KEYFLAG"),
                        type, length, length, length, "0", type == "C" ? "CHAR" : type == "N" ? "NUMC" : type, Text(f, "FIELDTEXT"), Text(f, "FIELDTEXT"));
                }
                recordLength = RecordLength(fields, delimiter);
                if (Str(p, "METADATA_ONLY").Trim().Length == 0)
                {
                    Func<DataRow, bool> where = Where(table, Table(p, "IN_WHERECLAUSE"));
                    List<DataRow> rows = table.Tables["ROW"].Rows.Cast<DataRow>().Where(where).Skip(Math.Max(0, Int(p, "SET_ROWSKIP"))).ToList();
                    int take = Int(p, "SET_ROWCOUNT");
                    if (take > 0 && rows.Count > take)
                    {
                        more = "X";
                        rows = rows.Take(take).ToList();
                    }
                    foreach (DataRow row in rows)
                        data.Rows.Add(Record(row, fields, delimiter));
                    count = rows.Count;
                }
            }
            p["OUT_MOREDATA"] = more;
            p["OUT_RECORDCOUNT"] = count;
            p["OUT_RECORDLENGTH"] = recordLength;
            p["OUT_TABLEHEADER_WA"] = header;
            p["OUT_TECHNICALSETTINGS_WA"] = technical;
            p["OUT_TABLESTRUCTURE_TAB"] = structure;
            p["OUT_DATATABLE"] = data;
            foreach (string empty in new[] { "OUT_AGGREGATEFIELDS_TAB", "OUT_INDEXFIELDS_TAB", "OUT_INDEXHEADER_TAB",
                "OUT_INTERFACESTRUCTURE_TAB", "OUT_RELATIONSHIPS_TAB", "OUT_VIEWBASETABLES_TAB", "OUT_VIEWJOINS_TAB", "OUT_VIEWSELECTCONDITIONS_TAB" })
                p[empty] = new DataTable(empty);
        }

        /// <summary>
        /// ZZWHERE rows as selection criteria: SIGN I or E, OPTION EQ NE GT GE LT LE BT NB CP NP,
        /// each row joined to the ones before by its OPERATOR (AND unless OR).
        /// </summary>
        static Func<DataRow, bool> Where(DataSet table, DataTable clauses)
        {
            Func<DataRow, bool> result = row => true;
            bool first = true;
            foreach (DataRow clause in clauses.Rows)
            {
                DataRow field = Field(table, Text(clause, "FIELD"));
                if (field == null)
                    throw new RfcAbapException("FIELD_NOT_VALID");
                string column = Text(field, "FIELDNAME"), low = Text(clause, "LOW").Trim(), high = Text(clause, "HIGH").Trim();
                string option = Text(clause, "OPTION").Trim().ToUpperInvariant();
                bool exclude = Text(clause, "SIGN").Trim().ToUpperInvariant() == "E";
                if (!new[] { "", "EQ", "NE", "GT", "GE", "LT", "LE", "BT", "NB", "CP", "NP" }.Contains(option))
                    throw new RfcAbapException("OPTION_NOT_VALID");
                Regex pattern = Wildcards(low, "*", "+");
                Func<DataRow, bool> test = row =>
                {
                    string v = Text(row, column).Trim();
                    bool hit;
                    switch (option)
                    {
                        case "EQ": case "": hit = v == low; break;
                        case "NE": hit = v != low; break;
                        case "GT": hit = string.CompareOrdinal(v, low) > 0; break;
                        case "GE": hit = string.CompareOrdinal(v, low) >= 0; break;
                        case "LT": hit = string.CompareOrdinal(v, low) < 0; break;
                        case "LE": hit = string.CompareOrdinal(v, low) <= 0; break;
                        case "BT": hit = string.CompareOrdinal(v, low) >= 0 && string.CompareOrdinal(v, high) <= 0; break;
                        case "NB": hit = string.CompareOrdinal(v, low) < 0 || string.CompareOrdinal(v, high) > 0; break;
                        case "CP": hit = pattern.IsMatch(v); break;
                        default: hit = !pattern.IsMatch(v); break;
                    }
                    return hit != exclude;
                };
                Func<DataRow, bool> before = result;
                bool or = !first && Text(clause, "OPERATOR").Trim().ToUpperInvariant() == "OR";
                result = or ? (Func<DataRow, bool>)(row => before(row) || test(row)) : row => before(row) && test(row);
                first = false;
            }
            return result;
        }
        #endregion
    }
}
