// Stand-in for the ADO.NET Data Provider for SAP (namespace Microsoft.Adapter.SAP): not the real
// provider, only the members SAPInvoker calls, run against the SAP stand-in (SapSystem).
// "SELECT f1, f2 FROM TAB [WHERE ...]" becomes an RFC_READ_TABLE call; "EXEC FUNC @NAME='value',
// @TAB=@TAB OUTPUT" calls FUNC with those values and the DataTables of the command's parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using SAP.Connector;
using SAPStandIn;

namespace Microsoft.Adapter.SAP
{
    public class SAPConnection
    {
        public SAPConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public ConnectionState State { get; private set; }

        /// <summary>
        /// Open here only checks the connection string and sets State, whereas the provider's Open
        /// logs on to the SAP system that the string names.
        /// </summary>
        public void Open()
        {
            if (string.IsNullOrEmpty(ConnectionString))
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }
    }

    public class SAPParameter
    {
        public SAPParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class SAPParameterCollection : List<SAPParameter>
    {
    }

    public class SAPCommand
    {
        static readonly Regex Select = new Regex(@"^\s*SELECT\s+(?<fields>.*?)\s+FROM\s+(?<table>\S+)(\s+WHERE\s+(?<where>.*?))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Exec = new Regex(@"^\s*EXEC\s+(?<function>\S+)\s*(?<args>.*?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Argument = new Regex(@"\G\s*,?\s*@(?<name>\w+)\s*=\s*(?:'(?<value>(?:[^']|'')*)'|@(?<ref>\w+)(?:\s+OUTPUT)?|(?<value>[^,\s]*))\s*",
            RegexOptions.IgnoreCase);

        public SAPCommand(SAPConnection connection)
        {
            Connection = connection;
            Parameters = new SAPParameterCollection();
        }

        public SAPConnection Connection { get; set; }

        public string CommandText { get; set; }

        public SAPParameterCollection Parameters { get; private set; }

        public SAPDataReader ExecuteReader()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open connection.");
            Match select = Select.Match(CommandText ?? "");
            if (select.Success)
                return new SAPDataReader(new List<DataTable> { ReadTable(select) });
            Match exec = Exec.Match(CommandText ?? "");
            if (!exec.Success)
                throw new InvalidOperationException("Only SELECT and EXEC commands are supported: " + CommandText);
            return new SAPDataReader(Execute(exec.Groups["function"].Value, exec.Groups["args"].Value));
        }

        /// <summary>Runs RFC_READ_TABLE and splits each DATA row into the fields' columns.</summary>
        static DataTable ReadTable(Match select)
        {
            Dictionary<string, object> bag = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            bag["QUERY_TABLE"] = select.Groups["table"].Value;
            DataTable fields = SapSystem.NewTable("FIELDS", "FIELDNAME");
            foreach (string field in select.Groups["fields"].Value.Split(','))
            {
                if (field.Trim() != "*")
                    fields.Rows.Add(field.Trim());
            }
            bag["FIELDS"] = fields;
            DataTable options = SapSystem.NewTable("OPTIONS", "TEXT");
            string line = "";
            foreach (string word in select.Groups["where"].Value.Split(' '))
            {
                if (line.Length > 0 && line.Length + 1 + word.Length > 72)
                {
                    options.Rows.Add(line);
                    line = "";
                }
                line = line.Length == 0 ? word : line + " " + word;
            }
            if (line.Trim().Length > 0)
                options.Rows.Add(line);
            bag["OPTIONS"] = options;
            SapSystem.Call("RFC_READ_TABLE", bag);

            DataTable result = new DataTable(select.Groups["table"].Value);
            List<DataRow> returned = ((DataTable)bag["FIELDS"]).Rows.Cast<DataRow>().ToList();
            foreach (DataRow field in returned)
                result.Columns.Add(field["FIELDNAME"].ToString(), typeof(string));
            foreach (DataRow data in ((DataTable)bag["DATA"]).Rows)
            {
                string wa = data["WA"].ToString();
                result.Rows.Add(returned.Select(f =>
                {
                    int offset = int.Parse(f["OFFSET"].ToString()), length = int.Parse(f["LENGTH"].ToString());
                    return (object)(offset >= wa.Length ? "" : wa.Substring(offset, Math.Min(length, wa.Length - offset)).Trim());
                }).ToArray());
            }
            return result;
        }

        /// <summary>
        /// Calls the function; afterwards each table parameter's Value is the table that came back,
        /// and the result sets are the export values (one row) and then every table.
        /// </summary>
        List<DataTable> Execute(string function, string args)
        {
            RfcParam[] declared = SapSystem.Interface(function);
            if (declared == null)
                throw new RfcAbapException("FU_NOT_FOUND");
            Dictionary<string, object> bag = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, SAPParameter> tableParameters = new Dictionary<string, SAPParameter>(StringComparer.OrdinalIgnoreCase);
            int at = 0;
            for (Match m = Argument.Match(args); m.Success && m.Length > 0; m = Argument.Match(args, at))
            {
                at = m.Index + m.Length;
                string name = m.Groups["name"].Value;
                if (m.Groups["ref"].Success)
                {
                    SAPParameter parameter = Parameters.FirstOrDefault(p => string.Equals(p.ParameterName.TrimStart('@'), m.Groups["ref"].Value, StringComparison.OrdinalIgnoreCase));
                    if (parameter != null)
                    {
                        tableParameters[name] = parameter;
                        bag[name] = parameter.Value;
                    }
                }
                else
                    bag[name] = m.Groups["value"].Value.Replace("''", "'");
            }
            if (at < args.Length)
                throw new InvalidOperationException("Cannot read the EXEC arguments at: " + args.Substring(at));

            SapSystem.Call(function, bag);

            List<DataTable> results = new List<DataTable>();
            List<RfcParam> exports = declared.Where(p => p.Class == "E").ToList();
            if (exports.Count > 0)
            {
                DataTable values = new DataTable("EXPORT");
                foreach (RfcParam export in exports)
                    values.Columns.Add(export.Name, typeof(object));
                object value;
                values.Rows.Add(exports.Select(e => bag.TryGetValue(e.Name, out value) ? value : null).ToArray());
                results.Add(values);
            }
            foreach (RfcParam table in declared.Where(p => p.Class == "T"))
            {
                object value;
                if (!bag.TryGetValue(table.Name, out value) || !(value is DataTable))
                    continue;
                DataTable returned = ((DataTable)value).Copy();
                returned.TableName = table.Name;
                SAPParameter parameter;
                if (tableParameters.TryGetValue(table.Name, out parameter))
                    parameter.Value = returned;
                results.Add(returned);
            }
            return results;
        }
    }

    /// <summary>Reads the result sets one after the other, each row by row.</summary>
    public class SAPDataReader
    {
        readonly List<DataTable> results;
        int result, row = -1;

        internal SAPDataReader(List<DataTable> results)
        {
            this.results = results;
        }

        DataTable Current { get { return result < results.Count ? results[result] : new DataTable(); } }

        public int FieldCount { get { return Current.Columns.Count; } }

        public DataTable GetSchemaTable()
        {
            DataTable schema = new DataTable("SchemaTable");
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("ColumnOrdinal", typeof(int));
            schema.Columns.Add("DataType", typeof(Type));
            foreach (DataColumn column in Current.Columns)
                schema.Rows.Add(column.ColumnName, column.Ordinal, column.DataType);
            return schema;
        }

        public bool Read()
        {
            return ++row < Current.Rows.Count;
        }

        public object GetValue(int i)
        {
            return Current.Rows[row][i];
        }

        public bool NextResult()
        {
            row = -1;
            return ++result < results.Count;
        }

        public void Close()
        {
            result = results.Count;
        }
    }
}
