using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Threading;
using System.Net;
using System.Text;

namespace SOLLETRO.Distributed
{
    [WebServiceBinding(Name = "WebServiceServerSoap", Namespace = "http://SOLLETRO.org/")]
    public class WebServiceClient : SoapHttpClientProtocol
    {

        private System.Threading.SendOrPostCallback CallActionOperationCompleted;

        private System.Threading.SendOrPostCallback CallAction2OperationCompleted;
        private string callUser;
        private string[] callUserRoles;
        private string[] callUserRules;
        public WebServiceClient(string serviceUrl)
        {
            if (string.IsNullOrEmpty(serviceUrl))
            {
                throw new ArgumentNullException("serviceUrl");
            }
            Url = serviceUrl;
            if (IsLocalFileSystemWebService(Url))
            {
                this.UseDefaultCredentials = true;
            }
            //匿名用户
            callUser = "Anonymous";
            //缺省 300 000 毫秒
            this.Timeout = 300000;
        }
        public WebServiceClient(string serviceUrl, string callUser, string[] callUserRoles, string[] callUserRules)
            : this(serviceUrl)
        {
            if (string.IsNullOrEmpty(callUser))
            {
                throw new ArgumentNullException("callUser");
            }
            if (callUserRoles == null)
            {
                throw new ArgumentNullException("callUserRoles");
            }
            if (callUserRules == null)
            {
                throw new ArgumentNullException("callUserRules");
            }
            this.callUser = callUser;
            this.callUserRoles = callUserRoles;
            this.callUserRules = callUserRules;
        }
        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);
            if (callUser != null)
            {
                StringBuilder sb = new StringBuilder("[name,");
                sb.Append(callUser).Append("]")
                    .Append("[roles,").Append(string.Join("|", callUserRoles ?? new string[0])).Append("]")
                    .Append("[rules,").Append(string.Join("|", callUserRules ?? new string[0])).Append("]");

                request.Headers.Add("__call__", Encrypt.Encode(sb.ToString()));
            }
            return request;
        }
        /// <remarks/>
        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (IsLocalFileSystemWebService(base.Url) && !IsLocalFileSystemWebService(value))
                {
                    this.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public event CallActionCompletedEventHandler CallActionCompleted;
        /// <remarks/>
        public event CallAction2CompletedEventHandler CallAction2Completed;



        /// <remarks/>
        [SoapDocumentMethod("http://SOLLETRO.org/CallAction",
            RequestNamespace = "http://SOLLETRO.org/",
            ResponseNamespace = "http://SOLLETRO.org/",
            Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CallAction(string actionGroup, string actionName, string nameSpace, string[] actParamKeys, string[] actParamValues)
        {
            object[] results = this.Invoke("CallAction", new object[] {
                        actionGroup,
                        actionName,
                        nameSpace,
                        actParamKeys,
                        actParamValues});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void CallActionAsync(string actionGroup, string actionName, string nameSpace, string[] actParamKeys, string[] actParamValues)
        {
            this.CallActionAsync(actionGroup, actionName, nameSpace, actParamKeys, actParamValues, null);
        }

        /// <remarks/>
        public void CallActionAsync(string actionGroup, string actionName, string nameSpace, string[] actParamKeys, string[] actParamValues, object userState)
        {
            if ((this.CallActionOperationCompleted == null))
            {
                this.CallActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallActionOperationCompleted);
            }
            this.InvokeAsync("CallAction", new object[] {
                        actionGroup,
                        actionName,
                        nameSpace,
                        actParamKeys,
                        actParamValues}, this.CallActionOperationCompleted, userState);
        }

        private void OnCallActionOperationCompleted(object arg)
        {
            if ((this.CallActionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CallActionCompleted(this, new CallActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [SoapDocumentMethod("http://SOLLETRO.org/CallAction2",
            RequestNamespace = "http://SOLLETRO.org/",
            ResponseNamespace = "http://SOLLETRO.org/",
            Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("DataSet")]
        public System.Data.DataSet[] CallAction2(string actionGroup, string actionName, string nameSpace, [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfString")] [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel = 1)] string[][] actParamKeyses, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel = 1)] [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfString")] string[][] actParamValueses)
        {
            object[] results = this.Invoke("CallAction2", new object[] {
                        actionGroup,
                        actionName,
                        nameSpace,
                        actParamKeyses,
                        actParamValueses});
            return ((System.Data.DataSet[])(results[0]));
        }

        public void CallAction2Async(string actionGroup, string actionName, string nameSpace, string[][] actParamKeyses, string[][] actParamValueses)
        {
            this.CallAction2Async(actionGroup, actionName, nameSpace, actParamKeyses, actParamValueses, null);
        }

        public void CallAction2Async(string actionGroup, string actionName, string nameSpace, string[][] actParamKeyses, string[][] actParamValueses, object userState)
        {
            if ((this.CallAction2OperationCompleted == null))
            {
                this.CallAction2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallAction2OperationCompleted);
            }
            this.InvokeAsync("CallAction2", new object[] {
                        actionGroup,
                        actionName,
                        nameSpace,
                        actParamKeyses,
                        actParamValueses}, this.CallAction2OperationCompleted, userState);
        }

        private void OnCallAction2OperationCompleted(object arg)
        {
            if ((this.CallAction2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CallAction2Completed(this, new CallAction2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }
    #region event args classes
    public class CallActionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        internal CallActionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
            base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public System.Data.DataSet Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CallAction2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        /// <remarks/>
        internal CallAction2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
            base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public System.Data.DataSet[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet[])(this.results[0]));
            }
        }
    }

    #endregion
}
