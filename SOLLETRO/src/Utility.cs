/*
 * Parses two small text formats into NameValueCollection objects and reads the preferred browser
 * language of the current web request.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Specialized;
namespace SOLLETRO
{
    public static class Utility
    {
        /// <summary>
        /// Matches '[name,value]' or '[name:value]'; the value runs to the next bracket and cannot
        /// contain '[', ']' or '^'. Example: '[name,u1][roles,a|b]' gives name=u1 and roles=a|b.
        /// </summary>
        private static Regex regex = new Regex(@"(\[)(?<name>[A-Za-z0-9_\.\-]+)((,|:){1}?)(?<value>[^\[^\]]+)(\])");// 此正则表达式比较精确匹配  [key,value]
        /// <summary>
        /// 解析字符串为NameValueCollection ， 该字符串格式类似如下，相当于加了[]来呈现的字符串:
        ///username,user123456
        ///Usertitle,值
        /// </summary>
        /// <param name="paramString"></param>
        /// <returns></returns>
        public static NameValueCollection ParseNameValueCollection(string paramString)
        {
            // Null or empty input returns null; text with no match gives an empty collection,
            // which is locked before it is returned.
            if (!string.IsNullOrEmpty(paramString))
            {
                LockableNameValueCollection lnv = new LockableNameValueCollection();
                MatchCollection mc = regex.Matches(paramString);
                foreach (Match m in mc)
                {
                    lnv.Add(m.Groups["name"].Value, m.Groups["value"].Value);
                }
                lnv.Lock();
                return lnv;
            }
            return null;

        }

        /// <summary>
        /// Each pair must end with CRLF: in 'a:1\r\nb:2' only a=1 is found, because the last line
        /// lacks one.
        /// </summary>
        private static Regex parseKeyedValueRegex = new Regex(@"(?<key>\w+?)(:){1}(?<value>(.)+?)(\r\n){1}"); // 解析key-value ,类似如下格式 key1:value
        public static NameValueCollection ParseKeyedValue(string keyedValueText)
        {
            MatchCollection mc = parseKeyedValueRegex.Matches(keyedValueText);
            if (mc.Count > 0)
            {
                NameValueCollection nv = new NameValueCollection(StringComparer.InvariantCultureIgnoreCase);
                foreach (Match m in mc)
                {
                    nv.Add(m.Groups["key"].Value, m.Groups["value"].Value);
                }
                return nv;
            }
            return null;
        }


        public static string BrowserLanguage
        {
            get
            {
                // Needs a current HttpContext. Only the first comma-separated entry is kept, so
                // 'fr-CA,fr;q=0.9' gives 'fr-CA', and a missing header gives 'en-US'.
                string userLanguages = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"];

                if (userLanguages != null && userLanguages.IndexOf(",") > 0)
                    userLanguages = userLanguages.Split(',')[0];

                if (string.IsNullOrEmpty(userLanguages))
                {
                    userLanguages = "en-US";
                }
                return userLanguages;
            }
        }
    }

}
