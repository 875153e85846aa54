namespace SOLLETRO {
    using System;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Resources;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Runtime.Remoting.Messaging;
    using System.Threading;
    using SOLLETRO.Configuration;
    using SOLLETRO.Providers;
    public static class MultiLanguage
    {
        /// <summary>
        /// Runs once per AppDomain. A configured provider takes precedence; otherwise the
        /// SQL-backed provider is built and initialized under the fixed name
        /// "DefaultSqlLangResources".
        /// </summary>
        static MultiLanguage()
        {
            if(PluginConfiguration.MultiLanguageProvider != null)
            {
                s_MultiLangProvider = PluginCompomentFactory<MultiLanguageProvider>.Instance.CreateComponent(PluginConfiguration.MultiLanguageProvider);
            }
            else
            {
                s_MultiLangProvider = new SqlLangResourcesProvider();
                NameValueCollection collection = new NameValueCollection();
                collection.Add("Name","DefaultSqlLangResources");
                // Initialize must receive the name, or the provider is left without one.
                s_MultiLangProvider.Initialize(collection["Name"], collection);
            }
        }
        /// <summary>
        /// Gets the multi lang provider.
        /// </summary>
        /// <value>The multi lang provider.</value>
        public static MultiLanguageProvider MultiLangProvider {
            get {
                return s_MultiLangProvider;
            }
        }
        /// <summary>
        /// Gets the current culture info.
        /// </summary>
        /// <value>The current culture info.</value>
        public static CultureInfo CurrentCultureInfo {
            get {
                if (s_MultiLangProvider == null)
                    return Thread.CurrentThread.CurrentUICulture;
                else
                    return s_MultiLangProvider.CurrentCulture;
            }
        }
        /// <summary>
        /// Gets the language text.
        /// </summary>
        /// <param name="langKey">The lang key.</param>
        /// <returns>language text</returns>
        public static String GetLanguageText(String langKey)
        {
            // If no provider exists, the key is returned in brackets, e.g. "Title" gives
            // "[Title]", so untranslated keys stay visible on the page.
            if (s_MultiLangProvider == null)
                return "[" + langKey + "]";
            else
                return s_MultiLangProvider.GetLanguageText(langKey);
        }
        public static string GetString(string name) {
            return GetLanguageText(name);
        }
        /// <summary>
        /// Gets the format string by special lang key.
        /// </summary>
        /// <param name="name">The lang key.</param>
        /// <param name="args">The args.</param>
        /// <returns>language text after call string.Format(string,object[])</returns>
        public static string GetString(string name, params object[] args) {
            // A translation whose braces do not match the args causes String.Format to throw a
            // FormatException.
            return String.Format(GetLanguageText(name), args);
        }
        /// <summary>
        /// Merges the multi language resource.
        /// </summary>
        /// <param name="textWithResTag">The text contains resouce tag.</param>
        /// <returns></returns>
        public static string MergeLangResource(String textWithResTag) {
            return MergeLangResource(textWithResTag, false);
        }
        /// <summary>
        /// Gets all resource keys.
        /// </summary>
        /// <param name="textWithResTag">The text with res tag.</param>
        /// <returns></returns>
        public static StringCollection GetAllResKeys(string textWithResTag)
        {
            StringCollection result = new StringCollection();
            // Same choice of pattern as in MergeLangResource; a key used by several tags is added
            // once for each tag.
            MatchCollection matchedResTag = (MultiLangProvider != null) ? MultiLangProvider.LanguageResourceTagRegex.Matches(textWithResTag) : MultiLanguageProvider.s_resRegex.Matches(textWithResTag);
            foreach(Match resMatch in matchedResTag)
            {
                result.Add(resMatch.Groups["key"].Value);
            }
            return result;
        }
        /// <summary>
        /// Merges the lang resource.
        /// </summary>
        /// <param name="textWithResTag">The text with res tag.</param>
        /// <param name="replaceNewLine">if set to <c>true</c>, line breaks in the resource text are written as the escape sequences \r and \n.</param>
        /// <returns>if its specified language resource existed,will replace the tag with it,otherwise return the original string s.</returns>
        public static string MergeLangResource(String textWithResTag, bool replaceNewLine) {
            StringBuilder result = new StringBuilder(textWithResTag);
            // The provider's own tag pattern is used when one exists; the shared default pattern
            // covers the case where no provider was created, so both paths yield the same "exp"
            // and "key" groups.
            MatchCollection matchedResTag = (MultiLangProvider != null) ? MultiLangProvider.LanguageResourceTagRegex.Matches(textWithResTag) : MultiLanguageProvider.s_resRegex.Matches(textWithResTag);
            StringCollection processedPatterns = new StringCollection();
            string pattern = null;
            string resKey = null;
            string langresource = null;
            foreach(Match resMatch in matchedResTag)
            {
                pattern = resMatch.Groups["exp"].Value;
                resKey = resMatch.Groups["key"].Value;
                // Each distinct tag text is looked up once, because the Replace below already
                // swaps every occurrence of it in the whole text.
                if (!processedPatterns.Contains(pattern))
                {
                    processedPatterns.Add(pattern);
                    langresource = GetLanguageText(resKey);
                    // A missing or null translation removes the tag, leaving an empty string in
                    // its place.
                    langresource = String.IsNullOrEmpty(langresource)?"" : langresource;
                    if (replaceNewLine && !String.IsNullOrEmpty(langresource))
                    {
                        // The single "\r" and "\n" replacements run first, so the final
                        // Environment.NewLine replacement never matches; a CRLF pair ends up as
                        // "\\r\\n" either way.
                        langresource = langresource.Replace("\r", "\\r").Replace("\n", "\\n").Replace(Environment.NewLine, "\\r\\n");
                    }
                    result = result.Replace(pattern, langresource);
                }
            }
            return result.ToString();
        }
        /// <summary>
        /// Gets the supported languages.
        /// </summary>
        /// <value>The support languages.</value>
        public static string[] SupportLanages {
            get {
                // Unlike the other members, there is no null check on the provider here.
                return s_MultiLangProvider.SupportLanguages;
            }
        }
        private static readonly MultiLanguageProvider s_MultiLangProvider;
    }
}
