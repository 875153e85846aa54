/*
 * Tests MultiLanguage lookups against a server process that SqlServerFixture starts once for the
 * test class. The fixture writes a tab-separated file of culture, key and text, launches the
 * server on port 14331 with that file, and waits for its first output line. Each test sets the
 * thread's UI culture through In and checks plain and formatted lookups, fallbacks, tag merging,
 * and the provider's configuration error.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using SOLLETRO;
using SOLLETRO.Providers;
using Xunit;

namespace Tests
{
    /// <summary>Starts the SQL Server stand-in on the port of the tests' Resourcedb, and stops it.</summary>
    public class SqlServerFixture : IDisposable
    {
        readonly Process server;

        public SqlServerFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string resources = Path.Combine(dir, "resources.txt");
            // The Lines entry holds a literal backslash-r backslash-n, which the merge test
            // expects to become a real line break unless escaping is requested.
            File.WriteAllLines(resources, new[]
            {
                "en-US\tTitle\tTexts", "en-US\tGreeting\tHello, {0} and {1}!", "en-US\tLines\tone\\r\\ntwo",
                "zh-TW\tTitle\t文字", "zh-TW\tGreeting\t你好，{0}和{1}！",
            });
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" 14331 \"{1}\"", Path.Combine(dir, "SqlServerStandIn.exe"), resources))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // This blocks until the server prints its first line, so no test connects before the
            // server is listening. This is why output is redirected.
            server.StandardOutput.ReadLine(); // "listening on ..."
        }

        public void Dispose()
        {
            // Waiting after Kill makes sure the process has ended before Dispose returns.
            server.Kill();
            server.WaitForExit();
        }
    }

    public class MultiLanguageTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// The culture is set on the calling thread and stays set afterwards, so the lookup must
        /// run synchronously on that same thread.
        /// </summary>
        static string In(string culture, Func<string> text)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            return text();
        }

        [Fact]
        public void GetString_ReadsEachCulturesTexts()
        {
            Assert.Equal("Texts", In("en-US", () => MultiLanguage.GetString("Title")));
            Assert.Equal("文字", In("zh-TW", () => MultiLanguage.GetString("Title")));
            Assert.Equal("Hello, Ann and Bo!", In("en-US", () => MultiLanguage.GetString("Greeting", "Ann", "Bo")));
            Assert.Equal("你好，Ann和Bo！", In("zh-TW", () => MultiLanguage.GetString("Greeting", "Ann", "Bo")));
        }

        [Fact]
        public void MissingKeyOrCultureGivesTheKeyInBrackets()
        {
            Assert.Equal("[Nope]", In("en-US", () => MultiLanguage.GetString("Nope")));
            // No rows exist for fr-FR, so even a key that exists for other cultures falls back to
            // brackets.
            Assert.Equal("[Title]", In("fr-FR", () => MultiLanguage.GetString("Title")));
        }

        [Fact]
        public void MergeLangResource_ReplacesBothTagFormsAndEscapesNewLines()
        {
            // This covers the three tag forms: #RESKY:key#, [RESKY:key], and the URL-encoded form
            // where %23 and %3a stand for # and :.
            const string text = "<b>#RESKY:Title#</b> [RESKY:Title] %23RESKY%3aNope%23|#RESKY:Lines#";
            Assert.Equal("<b>Texts</b> Texts [Nope]|one\r\ntwo", In("en-US", () => MultiLanguage.MergeLangResource(text)));
            Assert.Equal("<b>Texts</b> Texts [Nope]|one\\r\\ntwo", In("en-US", () => MultiLanguage.MergeLangResource(text, true)));
            // Keys are listed in order of appearance, with duplicates kept.
            Assert.Equal(new[] { "Title", "Title", "Nope", "Lines" }, MultiLanguage.GetAllResKeys(text).Cast<string>());
            Assert.Equal(new[] { "en-US", "zh-TW" }, MultiLanguage.SupportLanages);
        }

        /// <summary>
        /// Exposes the protected GetLanguageText so a test can call it directly.
        /// </summary>
        class Provider : SqlLangResourcesProvider
        {
            public string Text(string key) { return GetLanguageText(key); }
        }

        [Fact]
        public void SqlProvider_RefusesAMissingConnectionString()
        {
            var provider = new Provider();
            // Initialize accepts an unknown connection name. The error only surfaces on the first
            // lookup, which is why only Text is inside Assert.Throws.
            provider.Initialize("p", new NameValueCollection { { "connectionString", "NoSuchConnection" } });
            var ex = Assert.Throws<ConfigurationErrorsException>(() => In("en-US", () => provider.Text("Title")));
            Assert.Contains("Missing ConnectionString", ex.Message);
        }
    }
}
