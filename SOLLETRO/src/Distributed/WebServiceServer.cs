/*
 * Exposes server-side actions as ASMX web methods and sets the caller's identity from a request
 * header. The static constructor registers method groups from the ServiceDLL(s) app setting into a
 * shared StaticMethodInvoker. CallAction and CallAction2 turn parallel key and value arrays into a
 * NameValueCollection, invoke the named method through that invoker and normalize the result into
 * DataSets. Each instance sets a WSPrincipal, decoded from the __CALL__ header, on
 * HttpContext.User and on the thread; Authorize and the two getters read it and reuse it once it
 * is set.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using System.Security.Principal;
using System.Web.Configuration;

namespace SOLLETRO.Distributed
{
    [WebService(Namespace = "http://SOLLETRO.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WebServiceServer : System.Web.Services.WebService
    {
        /// <summary>
        /// Stays null when ServiceDLL(s) is empty, and CallAction then throws.
        /// </summary>
        private static readonly StaticMethodInvoker SMInvoker;

        static bool hasServiceDLLs = false;
        /// <summary>
        /// Every action is looked up with this one signature, so action methods must take a single
        /// NameValueCollection.
        /// </summary>
        static Type[] paramTypes = new Type[] { typeof(NameValueCollection) };

        static WebServiceServer()
        {
            string serviceDlls = WebConfigurationManager.AppSettings["ServiceDLL(s)"];
            hasServiceDLLs = !string.IsNullOrEmpty(serviceDlls);

            if (hasServiceDLLs)
            {
                //使用前初始化
                SMInvoker = new StaticMethodInvoker();

                // Each key of the parsed setting names a group whose value is a list separated by
                // '|'; the key default fills the default group.
                NameValueCollection configs = Utility.ParseNameValueCollection(serviceDlls);

                if (!string.IsNullOrEmpty(configs["default"]))
                    SMInvoker.RegiseterDefaultGroupMethods(CreateStringCollection(configs["default"].Split('|')));

                // Works on a copy so that removing default leaves configs unchanged.
                NameValueCollection groupConfigs = new NameValueCollection(configs);
                groupConfigs.Remove("default");
                foreach (string groupName in groupConfigs.AllKeys)
                {
                    SMInvoker.RegiseterMethodGroup(groupName, CreateStringCollection(groupConfigs[groupName].Split('|')));
                }
            }
        }

        /// <summary>
        /// The return value is ignored, so a request without the header still builds the service.
        /// </summary>
        public WebServiceServer()
        {
            EnsureCurrentUser();
        }

        [WebMethod]
        public DataSet CallAction(string actionGroup, string actionName, string nameSpace, string[] actParamKeys, string[] actParamValues)
        {
            if (SMInvoker == null)
                throw new HttpException("Not Setting ServiceDLL(s)");

            object result = SMInvoker.InvokeMethod(actionGroup, actionName, nameSpace, paramTypes, new object[] { CreateNameValueCollection(actParamKeys, actParamValues) });

            if (result is DataSet)
                return ((DataSet)result);
            else if (result == null)
                return null;
            else if (result is DataTable)
            {
                DataTable table = (DataTable)result;
                // A table already owned by a DataSet cannot be added to another one, so its owner
                // is returned, including any other tables it holds.
                if (table.DataSet != null)
                    return table.DataSet;
                else
                {
                    DataSet ds = new DataSet();
                    ds.Tables.Add(table);
                    return ds;
                }
            }
            else
            {
                throw new NotSupportedException(string.Format("Action WebService Dont support the type {0} result of the action '{1}' ", result.GetType().FullName, actionName));
            }
        }

        /// <summary>
        /// Runs CallAction once per parameter set against the same action; results keep the input
        /// order.
        /// </summary>
        [WebMethod]
        public DataSet[] CallAction2(string actionGroup, string actionName, string nameSpace, string[][] actParamKeyses, string[][] actParamValueses)
        {
            if (actParamKeyses.Length != actParamValueses.Length)
            {
                throw new InvalidCastException("Action parameters keys and values length is not Equals");
            }

            DataSet[] results = new DataSet[actParamKeyses.Length];
            bool hasData = false;
            for (int i = 0; i < actParamValueses.Length; i++)
            {
                results[i] = CallAction(actionGroup, actionName, nameSpace, actParamKeyses[i], actParamValueses[i]);
                if (results[i] != null)
                    hasData = true;
            }

            // Returns null rather than an array of nulls when no call produced data; two sets that
            // both return null give null, and empty inputs also give null.
            if (hasData)
                return results;
            else
                return null;
        }

        static StringCollection CreateStringCollection(string[] array)
        {
            StringCollection col = new StringCollection();
            col.AddRange(array);
            return col;
        }

        /// <summary>
        /// Indexer assignment replaces, so a repeated key keeps its last value: keys {a, a} with
        /// values {1, 2} yield a=2.
        /// </summary>
        static NameValueCollection CreateNameValueCollection(string[] keys, string[] values)
        {
            if (keys.Length != values.Length)
            {
                throw new InvalidCastException("Action parameters keys and values length is not Equals");
            }

            NameValueCollection col = new NameValueCollection(keys.Length);
            for (int i = 0; i < keys.Length; i++)
            {
                col[keys[i]] = values[i];
            }

            return col;
        }

        #region 安全认证相关

        /// <summary>
        /// Carries rule names for the user besides the roles that GenericPrincipal already uses for
        /// IsInRole.
        /// </summary>
        class WSPrincipal : GenericPrincipal
        {
            internal string[] Rules
            {
                get { return rules; }
            }

            string[] rules;
            string[] roles;

            public string[] Roles
            {
                get { return roles; }
            }

            internal WSPrincipal(string username, string[] roles, string[] rules)
                : base(new GenericIdentity(username), roles)
            {
                // Runs after the base constructor, whose GenericIdentity already rejects a null
                // name, so this check in effect catches an empty name.
                if (string.IsNullOrEmpty(username))
                    throw new ArgumentNullException("username");
                this.rules = rules;
                this.roles = roles;
            }
        }

        public static bool RunAtWebService
        {
            get
            {
                // A handler type whose full name starts with System.Web.Services.Protocols marks
                // an ASMX request; no context or no handler gives false.
                if (System.Web.HttpContext.Current == null || System.Web.HttpContext.Current.Handler == null)
                    return false;
                else
                    return System.Web.HttpContext.Current.Handler.GetType().FullName.IndexOf("System.Web.Services.Protocols") == 0;
            }
        }

        private static bool InitCurrentUser()
        {
            NameValueCollection vars = Utility.ParseKeyedValue(System.Web.HttpContext.Current.Request.ServerVariables["ALL_HTTP"]);

            string name = "__CALL__";
            if (vars != null)
            {
                string securityBuf = vars[name];
                if (string.IsNullOrEmpty(securityBuf))
                {
                    // ALL_HTTP lists request headers with an HTTP_ prefix, so the header is also
                    // tried as HTTP___CALL__.
                    securityBuf = vars["HTTP_" + name];
                }
                if (string.IsNullOrEmpty(securityBuf))
                    return false;
                // The decoded text parses into name, rules and roles keys.
                securityBuf = Encrypt.Decode(securityBuf);

                var items = Utility.ParseNameValueCollection(securityBuf);

                // Missing rules or roles become "", which Split turns into one empty element, not
                // an empty array.
                string rules = items["rules"];
                if (rules == null)
                    rules = "";
                string roles = items["roles"];
                if (roles == null)
                    roles = "";

                // A missing or empty name makes the WSPrincipal constructor throw.
                string username = items["name"];

                WSPrincipal principal = new WSPrincipal(username, roles.Split('|'), rules.Split('|'));
                System.Web.HttpContext.Current.User = principal;

                // Setting both lets code that reads either HttpContext.User or
                // Thread.CurrentPrincipal see the same identity.
                System.Threading.Thread.CurrentPrincipal = principal;

                return true;
            }
            else
                return false;
        }

        private static bool EnsureCurrentUser()
        {
            // A principal set earlier in the request is reused; when no header was found, each
            // call reads the header again.
            if (System.Web.HttpContext.Current.User is WSPrincipal)
                return true;
            return InitCurrentUser();
        }

        /// <summary>
        /// Empty requirements pass even for anonymous callers; otherwise a match on any one rule,
        /// ignoring case, is enough: needRules {Admin, Edit} against user rules {edit} matches on
        /// Edit.
        /// </summary>
        public static bool Authorize(StringCollection needRules)
        {
            if (needRules.Count == 0)
                return true;

            if (!EnsureCurrentUser())
                return false;

            var userRules = GetCurrentUserRules();
            if (userRules.Length == 0)
                return true;

            foreach (string needItem in needRules)
            {
                foreach (string userItem in userRules)
                {
                    if (string.Equals(needItem, userItem, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Empty array when no principal could be set.
        /// </summary>
        public static string[] GetCurrentUserRules()
        {
            if (EnsureCurrentUser())
                return (System.Web.HttpContext.Current.User as WSPrincipal).Rules;
            return new string[0];
        }

        public static string[] GetCurrentUserRoles()
        {
            if (EnsureCurrentUser())
                return (System.Web.HttpContext.Current.User as WSPrincipal).Roles;
            return new string[0];
        }
        #endregion
    }
}
