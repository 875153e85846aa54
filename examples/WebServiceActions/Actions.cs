using System.Collections.Specialized;
using System.Data;
using System.Threading;
using SOLLETRO;
using SOLLETRO.Distributed;

namespace ExampleActions
{
    /// <summary>
    /// Example actions for the SOLLETRO web service: static methods that take the call's
    /// parameters and return a DataTable or DataSet.
    /// </summary>
    public static class Actions
    {
        /// <summary>The parameters, as one row with a column each.</summary>
        public static DataTable Echo(NameValueCollection parameters)
        {
            DataTable table = new DataTable("Echo");
            foreach (string key in parameters.AllKeys)
                table.Columns.Add(key, typeof(string));
            DataRow row = table.NewRow();
            foreach (string key in parameters.AllKeys)
                row[key] = parameters[key];
            table.Rows.Add(row);
            return table;
        }

        /// <summary>
        /// Who called: name, roles, rules, whether the rule named by the "rule" parameter is
        /// authorized, the browser language of the request, and whether it runs in the web service.
        /// </summary>
        public static DataSet Caller(NameValueCollection parameters)
        {
            DataTable table = new DataTable("Caller");
            foreach (string column in new[] { "Name", "Roles", "Rules", "Authorized", "BrowserLanguage", "RunAtWebService" })
                table.Columns.Add(column, typeof(string));
            StringCollection needRules = new StringCollection();
            if (!string.IsNullOrEmpty(parameters["rule"]))
                needRules.Add(parameters["rule"]);
            table.Rows.Add(Thread.CurrentPrincipal.Identity.Name,
                string.Join("|", WebServiceServer.GetCurrentUserRoles()),
                string.Join("|", WebServiceServer.GetCurrentUserRules()),
                WebServiceServer.Authorize(needRules).ToString(),
                Utility.BrowserLanguage,
                WebServiceServer.RunAtWebService.ToString());
            DataSet result = new DataSet("Result");
            result.Tables.Add(table);
            return result;
        }
    }
}
