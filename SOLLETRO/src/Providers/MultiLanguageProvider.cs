/*
 * Looks up localized text for the current thread's UI culture. On first use of a culture it loads
 * all of that culture's resources through the abstract GetResourcesFromStorage and caches them
 * under the culture name. Reads check the cache without a lock. A miss takes the lock, checks
 * again, and swaps in a new cache that also holds the added culture.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace SOLLETRO.Providers {
    /// <summary>
    /// 一個基本的多語言Provider
    /// </summary>
    public abstract class MultiLanguageProvider : Provider{

        #region Fields
        /// <summary>
        /// Matches #RESKY:key# or [RESKY:key], ignoring case, also with %23, %3a, %5b and %5d in
        /// place of the marks. The key group takes letters, digits, underscore, space, slashes and
        /// hyphen. In the # form, \1 makes the closing mark equal the opening one, so #RESKY:a%23
        /// does not match.
        /// </summary>
        internal static readonly Regex s_resRegex
            = new Regex(@"(?<exp>(#|%23)RESKY(:|%3a)(?<key>[A-Za-z0-9_\x20\\\/-]*)(\1))|(?<exp>(\[|%5b)RESKY(:|%3a)(?<key>[A-Za-z0-9_\x20\\\/-]*)(\]|%5d))", RegexOptions.IgnoreCase); 
        private SortedList<string, SortedList<string, object>> _langCache;
        private object lockFlag = new object();
        #endregion

        #region 提供的方法
        protected abstract SortedList<string, object> GetResourcesFromStorage(string cultureName);
        #endregion

        #region Ctor
        public MultiLanguageProvider() {
            // The capacity is only an initial size taken from SupportLanguages. Culture keys
            // ignore case.
            _langCache = new SortedList<string, SortedList<string, object>>(SupportLanguages.Length, StringComparer.InvariantCultureIgnoreCase);
        }
        #endregion

        #region 可繼承用的屬性
        protected internal virtual CultureInfo CurrentCulture {
            get { return Thread.CurrentThread.CurrentUICulture; }
        }

        protected internal virtual Regex LanguageResourceTagRegex {
            get {
                return s_resRegex;
            }
        }     

        protected internal virtual string GetLanguageText(string langKey) {
            if (String.IsNullOrEmpty(langKey)) return String.Empty;

            // The cache key is the culture name, for example zh-TW.
            string key = CurrentCulture.TextInfo.CultureName;
            try {

                if (_langCache.ContainsKey(key)) {
                    // If the culture is cached but lacks langKey, a KeyNotFoundException is thrown
                    // and caught below, returning [langKey]. A value that is not a string gives
                    // null.
                    return _langCache[key][langKey] as string;
                }

                lock (lockFlag) {

                    // Checked again inside the lock, so two threads missing the same culture load
                    // it only once.
                    if (_langCache.ContainsKey(key)) {
                        return _langCache[key][langKey] as string;
                    }
                    
                    SortedList<string, object> resourcesFound;
                    resourcesFound = GetResourcesFromStorage(key);

                    if (resourcesFound != null) {
                        // Readers outside the lock keep the list they have: a new culture goes
                        // into a copy, which then replaces the cache.
                        SortedList<string, SortedList<string, object>> langCache = new SortedList<string, SortedList<string, object>>(_langCache, StringComparer.InvariantCultureIgnoreCase);
                        langCache.Add(key, resourcesFound);
                        _langCache = langCache;
                        return resourcesFound[langKey] as string;
                    }
                    else {
                        // A null from storage is not cached, so the next call for this culture
                        // asks storage again. For example, the key Title gives [Title].
                        return "[" + langKey + "]";
                    }
                }
            }
            catch (System.Collections.Generic.KeyNotFoundException) {
                return "[" + langKey + "]";
            }
        }

        protected internal virtual string[] SupportLanguages{
            get{
                // This list only sizes the cache; cultures outside it are still loaded on demand.
                return new string[] { "en-US", "zh-TW"};
            }
        }

        #endregion
    }
}
