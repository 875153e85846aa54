// Stand-in for the SAP .NET Connector 2.0 (namespace SAP.Connector): not SAP's connector, only the
// members that the generated proxies call. SAPInvoke does the connector's work against the SAP
// stand-in (SapSystem): it reads the proxy method's RfcMethod and RfcParameter attributes, turns
// the arguments into the call, and builds the results array the proxies unpack (the EXPORT
// values in declaration order, then every table parameter in declaration order).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using SAPStandIn;

namespace SAP.Connector
{
    /// <summary>
    /// Only seven of the connector's RFC types are defined here; SAP's enum also has others, such
    /// as RFCTYPE_BCD, RFCTYPE_FLOAT and RFCTYPE_STRING.
    /// </summary>
    public enum RFCTYPE
    {
        RFCTYPE_CHAR = 0,
        RFCTYPE_DATE = 1,
        RFCTYPE_TIME = 3,
        RFCTYPE_ITAB = 5,
        RFCTYPE_NUM = 6,
        RFCTYPE_INT = 8,
        RFCTYPE_STRUCTURE = 17,
    }

    public enum RFCINOUT
    {
        IN,
        INOUT,
        IMPORT,
        EXPORT,
        TABLES,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RfcStructureAttribute : Attribute
    {
        public string AbapName;
        public int Length;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RfcFieldAttribute : Attribute
    {
        public string AbapName;
        public RFCTYPE RfcType;
        public int Length;
        public int Offset;
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class RfcParameterAttribute : Attribute
    {
        public string AbapName;
        public RFCTYPE RfcType;
        public bool Optional;
        public RFCINOUT Direction;
        public int Length;
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class RfcMethodAttribute : Attribute
    {
        public string AbapName;
    }

    /// <summary>An ABAP exception raised by the called function; the message is its name.</summary>
    public class RfcAbapException : Exception
    {
        public RfcAbapException(string name) : base(name) { }
    }

    /// <summary>The system cannot be reached (here: the stand-in has no table folder).</summary>
    public class RfcCommunicationException : Exception
    {
        public RfcCommunicationException(string message) : base(message) { }
    }

    public abstract class SAPStructure
    {
    }

    public abstract class SAPTable : CollectionBase
    {
        public abstract object CreateNewRow();
    }

    public class SAPClient
    {
        public string ConnectionString;

        public SAPClient()
        {
        }

        public SAPClient(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// ConnectionString is never read here. The connector logs on to the system the string
        /// names and calls it over RFC, but this stub calls SapSystem in process, so a wrong or
        /// empty connection string does not fail.
        /// </summary>
        protected object[] SAPInvoke(string methodName, object[] args)
        {
            MethodInfo method = GetType().GetMethod(methodName);
            string function = method.GetCustomAttribute<RfcMethodAttribute>().AbapName;
            Dictionary<string, object> bag = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            List<ParameterInfo> exports = new List<ParameterInfo>(), tables = new List<ParameterInfo>();
            int index = 0;
            foreach (ParameterInfo parameter in method.GetParameters())
            {
                RfcParameterAttribute rfc = parameter.GetCustomAttribute<RfcParameterAttribute>();
                if (rfc.Direction == RFCINOUT.EXPORT)
                {
                    exports.Add(parameter);
                    continue;
                }
                object arg = args[index++];
                if (rfc.RfcType == RFCTYPE.RFCTYPE_ITAB)
                {
                    tables.Add(parameter);
                    bag[rfc.AbapName] = ToDataTable(rfc.AbapName, (SAPTable)arg ?? (SAPTable)Activator.CreateInstance(ValueType(parameter)));
                }
                else if (arg is SAPStructure)
                    bag[rfc.AbapName] = ToDataTable(rfc.AbapName, new[] { arg });
                else
                    bag[rfc.AbapName] = arg;
            }
            SapSystem.Call(function, bag);
            return exports.Concat(tables).Select(p => FromStandIn(bag, p)).ToArray();
        }

        static Type ValueType(ParameterInfo parameter)
        {
            return parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
        }

        static IEnumerable<KeyValuePair<PropertyInfo, RfcFieldAttribute>> Fields(Type type)
        {
            return type.GetProperties()
                .Select(p => new KeyValuePair<PropertyInfo, RfcFieldAttribute>(p, p.GetCustomAttribute<RfcFieldAttribute>()))
                .Where(p => p.Value != null)
                .OrderBy(p => p.Value.Offset);
        }

        /// <summary>Rows of a structure type as a DataTable whose columns are the fields' ABAP names.</summary>
        static DataTable ToDataTable(string name, IEnumerable rows)
        {
            Type rowType = rows is SAPTable ? ((SAPTable)rows).CreateNewRow().GetType() : rows.Cast<object>().First().GetType();
            DataTable table = new DataTable(name);
            var fields = Fields(rowType).ToList();
            foreach (var field in fields)
                table.Columns.Add(field.Value.AbapName, typeof(string));
            foreach (object row in rows)
                table.Rows.Add(fields.Select(f => (object)f.Key.GetValue(row)).ToArray());
            return table;
        }

        static void Fill(object row, DataRow values)
        {
            foreach (var field in Fields(row.GetType()))
            {
                if (values.Table.Columns.Contains(field.Value.AbapName) && !values.IsNull(field.Value.AbapName))
                    field.Key.SetValue(row, values[field.Value.AbapName].ToString());
            }
        }

        static object FromStandIn(IDictionary<string, object> bag, ParameterInfo parameter)
        {
            RfcParameterAttribute rfc = parameter.GetCustomAttribute<RfcParameterAttribute>();
            Type type = ValueType(parameter);
            object value;
            bag.TryGetValue(rfc.AbapName, out value);
            if (typeof(SAPTable).IsAssignableFrom(type))
            {
                SAPTable table = (SAPTable)Activator.CreateInstance(type);
                foreach (DataRow values in ((DataTable)value).Rows)
                {
                    object row = table.CreateNewRow();
                    Fill(row, values);
                    ((IList)table).Add(row);
                }
                return table;
            }
            if (typeof(SAPStructure).IsAssignableFrom(type))
            {
                object structure = Activator.CreateInstance(type);
                DataTable values = value as DataTable;
                if (values != null && values.Rows.Count > 0)
                    Fill(structure, values.Rows[0]);
                return structure;
            }
            if (type == typeof(int))
                return value == null ? 0 : Convert.ToInt32(value);
            return value == null ? null : value.ToString();
        }
    }
}
