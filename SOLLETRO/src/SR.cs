/*
 * Looks up localized strings from resources embedded in this assembly, taking the zh-TW set when
 * the UI culture is zh-TW and the en-US set for any other culture.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Threading;
namespace SOLLETRO
{
    internal static class SR
    {
        /// <summary>
        /// A new ResourceManager is built on every access.
        /// </summary>
        private static ResourceManager ResourceManager
        {
            get
            {
                ResourceManager manager = null;
                if (!Thread.CurrentThread.CurrentUICulture.TextInfo.CultureName.Equals("zh-TW", StringComparison.InvariantCultureIgnoreCase))
                {
                    manager = new ResourceManager("SOLLETRO.InternalResources.en-US", typeof(SR).Assembly);
                }
                else
                {
                    manager = new ResourceManager("SOLLETRO.InternalResources.zh-TW", typeof(SR).Assembly);
                }
                return manager;
            }
        }

        public static string GetString(string name)
        {
            string value = ResourceManager.GetString(name);
            // A missing or empty resource returns the name in brackets, such as
            // '[ERROR_CONFIG_NODE]', so lookups never give null.
            if (string.IsNullOrEmpty(value))
            {
                return string.Format("[{0}]", name);
            }
            return value;
        }
        public static string GetString(string name, params object[] args)
        {
            // When the resource is missing, '[name]' has no placeholders and the arguments are
            // ignored.
            return string.Format(GetString(name), args);
        }
    }
}
