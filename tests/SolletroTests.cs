/*
 * Tests the SOLLETRO code: string parsing and encoding in Utility and Encrypt, the plugin
 * configuration section and the factory that builds components from it, late-bound member access
 * through Variant, grouped static-method lookup in StaticMethodInvoker, and the LotusNotes mail
 * helpers. The small types at the top serve only as targets. TestProvider is the type the plugin
 * section names, and Sample gives Variant typed, nullable and read-only properties. Actions and
 * Duplicate put methods into Tests.dll for the invoker to find or to collide with. Several tests
 * set the UI culture to en-US because they assert exact message texts.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Xml;
using SOLLETRO;
using SOLLETRO.Configuration;
using SOLLETRO.Mail;
using Xunit;

namespace Tests
{
    public class TestProvider : SOLLETRO.Providers.Provider { }

    public class Sample
    {
        public int Count { get; set; }
        public int? Limit { get; set; }
        public string ReadOnly { get { return "r"; } }
        public string Greet(string name) { return "Hi " + name; }
    }

    public static class Actions
    {
        public static string OnlyInTests(NameValueCollection p) { return "tests:" + p["a"]; }
    }

    public class UtilityTests
    {
        [Fact]
        public void ParseNameValueCollection_ReadsBothSeparatorsIntoALockedCollection()
        {
            // Pairs may be written as [key,value] or [key:value]. The result comes back already
            // locked, so Add throws NotSupportedException.
            var nv = (LockableNameValueCollection)Utility.ParseNameValueCollection("[a,1][b:2]");
            Assert.Equal("1", nv["a"]);
            Assert.Equal("2", nv["b"]);
            // Key lookup ignores case, so Contains("A") finds a.
            Assert.True(nv.Contains("A"));
            Assert.False(nv.Contains("c"));
            Assert.Throws<NotSupportedException>(() => nv.Add("c", "3"));
            // An empty string gives null, while text without brackets gives an empty collection.
            Assert.Null(Utility.ParseNameValueCollection(""));
            Assert.Empty(Utility.ParseNameValueCollection("no pairs"));
        }

        [Fact]
        public void ParseKeyedValue_NeedsCrLfEndedPairsAndIgnoresKeyCase()
        {
            // Only pairs ended by CRLF are read, so last:dropped is lost. Text with no ended pair
            // returns null rather than an empty collection.
            NameValueCollection nv = Utility.ParseKeyedValue("HTTP_HOST:h\r\nKEY:v\r\nlast:dropped");
            Assert.Equal("h", nv["http_host"]);
            Assert.Equal("v", nv["key"]);
            Assert.Null(nv["last"]);
            Assert.Null(Utility.ParseKeyedValue("nothing"));
        }

        [Fact]
        public void Encrypt_DecodeGivesTheEncodedTextBack()
        {
            string encoded = Encrypt.Encode("[name,joe][roles,a|b]");
            Assert.NotEqual("[name,joe][roles,a|b]", encoded);
            // Decode must restore the exact text, brackets and | included, even though Encode
            // changed it.
            Assert.Equal("[name,joe][roles,a|b]", Encrypt.Decode(encoded));
            Assert.Throws<ArgumentNullException>(() => Encrypt.Encode(null));
        }
    }

    public class PluginTests
    {
        static XmlNode Section(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }

        static object Create(string xml, object parent = null)
        {
            // The handler is called through IConfigurationSectionHandler with no config context,
            // given only the parsed section node and an optional parent.
            return ((IConfigurationSectionHandler)new AnyItemConfigurationHandler()).Create(parent, null, Section(xml));
        }

        public PluginTests()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
        }

        [Fact]
        public void PluginSection_CreatesTheConfiguredProvider()
        {
            // The item's value is an assembly-qualified type name, which the factory resolves and
            // instantiates as a TestProvider.
            AnyItem item = PluginConfiguration.Items["TestProvider"];
            Assert.Equal("Tests.TestProvider, Tests", item.Value);
            TestProvider provider = PluginCompomentFactory<TestProvider>.Instance.CreateComponent(item);
            Assert.Equal("TestProvider", provider.Name);
        }

        [Fact]
        public void Handler_RefusesBadItemsWithTheResourceMessages()
        {
            // Each child element must carry exactly one attribute, named value and not blank. Two
            // attributes, a different name, or a whitespace value each raise
            // ConfigurationErrorsException.
            var two = Assert.Throws<ConfigurationErrorsException>(() => Create("<plugin><A value='x' other='y'/></plugin>"));
            Assert.StartsWith("The configuration node cant be found", two.Message);
            var none = Assert.Throws<ConfigurationErrorsException>(() => Create("<plugin><A name='x'/></plugin>"));
            Assert.StartsWith("The object A lost attribute 'value'", none.Message);
            var blank = Assert.Throws<ConfigurationErrorsException>(() => Create("<plugin><A value=' '/></plugin>"));
            Assert.StartsWith("attribute 'value' can't be Empty", blank.Message);
            // Comment nodes are skipped, and the element name becomes the item key.
            var items = (AnyItemCollection)Create("<plugin><!-- c --><A value='1'/></plugin>");
            Assert.Equal("1", items["A"].Value);
            // Passing an earlier collection as parent yields a new collection in which the child
            // element overrides the key, while the parent keeps its own value.
            var child = (AnyItemCollection)Create("<plugin><A value='2'/></plugin>", items);
            Assert.Equal("2", child["A"].Value);
            Assert.Equal("1", items["A"].Value);
        }

        [Fact]
        public void Factory_RefusesUnknownAndWrongTypes()
        {
            // Parsing accepts both items. An unresolvable type name and a type that is not a
            // TestProvider are only refused when the component is created.
            var items = (AnyItemCollection)Create("<plugin><A value='No.Such.Type'/><B value='Tests.Sample, Tests'/></plugin>");
            var unknown = Assert.Throws<ConfigurationErrorsException>(() => PluginCompomentFactory<TestProvider>.Instance.CreateComponent(items["A"]));
            Assert.StartsWith("Config Type No.Such.Type is invalid", unknown.Message);
            Assert.Throws<ConfigurationErrorsException>(() => PluginCompomentFactory<TestProvider>.Instance.CreateComponent(items["B"]));
        }
    }

    public class VariantTests
    {
        [Fact]
        public void Variant_CallsMembersLateBound()
        {
            // CreateInstance accepts an assembly-qualified name or an existing object. String
            // values given to SetPropertyValue are converted to the property type, including the
            // int inside int?.
            Variant v = Variant.CreateInstance("Tests.Sample, Tests");
            Assert.Equal("Hi Ann", v.InvokeMethod("Greet", "Ann"));
            v.SetPropertyValue("Count", "42");
            Assert.Equal(42, v.GetPropertyValue("Count"));
            // The indexer reads and writes the same properties as GetPropertyValue and
            // SetPropertyValue.
            v["Count"] = 7;
            Assert.Equal(7, v["Count"]);
            v.SetPropertyValue("Limit", "5");
            Assert.Equal(5, v["Limit"]);
        }

        [Fact]
        public void Variant_RefusesUndefinedReadOnlyAndUnconvertibleProperties()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            Variant v = Variant.CreateInstance(new Sample());
            // An unknown name and a property without a setter both raise
            // InvalidOperationException. A value that cannot be converted surfaces as
            // InvalidComObjectException with its own message.
            var undefined = Assert.Throws<InvalidOperationException>(() => v.SetPropertyValue("Nope", 1));
            Assert.Equal("'Nope' undefined property", undefined.Message);
            Assert.Throws<InvalidOperationException>(() => v.SetPropertyValue("ReadOnly", "x"));
            var bad = Assert.Throws<System.Runtime.InteropServices.InvalidComObjectException>(() => v.SetPropertyValue("Count", "abc"));
            Assert.Equal("Setting Property Error", bad.Message);
        }
    }

    public class StaticMethodInvokerTests
    {
        static readonly Type[] Nv = { typeof(NameValueCollection) };
        static readonly Type[] Str = { typeof(string) };

        /// <summary>
        /// One default group over ExampleActions.dll plus two named groups over Tests.dll. The
        /// Common_Tests group is where the call for an unregistered group below still finds
        /// OnlyInTests.
        /// </summary>
        static StaticMethodInvoker Create()
        {
            var invoker = new StaticMethodInvoker();
            invoker.RegiseterDefaultGroupMethods(new[] { "ExampleActions.dll" });
            invoker.RegiseterMethodGroup("Named", new[] { "Tests.dll" });
            invoker.RegiseterMethodGroup("Common_Tests", new[] { "Tests.dll" });
            return invoker;
        }

        [Fact]
        public void InvokeMethod_LooksInTheGroupThenDefaultThenCommon()
        {
            var invoker = Create();
            var p = new NameValueCollection { { "a", "1" } };
            Assert.Equal("tests:1", invoker.InvokeMethod("Named", "OnlyInTests", "Tests", Nv, new object[] { p }));
            // Tests.dll also holds an Echo, in Duplicate, yet naming ExampleActions gets the
            // version whose table holds the passed parameters.
            var echo = (System.Data.DataTable)invoker.InvokeMethod("Named", "Echo", "ExampleActions", Nv, new object[] { p });
            Assert.Equal("1", echo.Rows[0]["a"]);
            Assert.Equal("tests:1", invoker.InvokeMethod("Unregistered", "OnlyInTests", "Tests", Nv, new object[] { p }));
        }

        [Fact]
        public void InvokeMethod_ReportsMissingAndDuplicateMethods()
        {
            var invoker = Create();
            // A missing method is reported with its signature, written as the name followed by the
            // parameter type names.
            var missing = Assert.Throws<InvalidOperationException>(() => invoker.InvokeMethod("Named", "Nope", null, Str, new object[] { "x" }));
            Assert.Contains("Nope(String)", missing.Message);
            // This group spans both assemblies, so Duplicate.Echo and the Echo in
            // ExampleActions.dll collide and lookup refuses to choose.
            invoker.RegiseterMethodGroup("Twice", new[] { "Tests.dll", "ExampleActions.dll" });
            var twice = Assert.Throws<InvalidOperationException>(() => invoker.GetMethodInfo("Twice", "Echo", null, Nv));
            Assert.StartsWith("Duplicate method name", twice.Message);
            // An empty type array with no arguments raises ArgumentNullException rather than a
            // missing-method error.
            Assert.Throws<ArgumentNullException>(() => invoker.InvokeMethod("Named", "Nope", null, new Type[0], new object[0]));
        }
    }

    public static class Duplicate
    {
        public static System.Data.DataTable Echo(NameValueCollection p) { return null; }
    }

    public class LotusNotesTests
    {
        [Fact]
        public void Send_WithoutNotesSessionFailsWithTheInitMessage()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            // Without a usable Notes ID file, Send fails with InvalidOperationException.
            var ex = Assert.Throws<InvalidOperationException>(() =>
                LotusNotes.LotusNotesMail.Send("from", "a@b.c", "subject", "body", null));
            Assert.Equal("Fail to init part of lotus notes components,there are fail to access the Notes ID file!", ex.Message);
        }

        [Fact]
        public void CreateAttachmentTempFiles_WritesInsideTempOnly()
        {
            var mail = new MailMessage();
            mail.Attachments.Add(new Attachment(new MemoryStream(Encoding.UTF8.GetBytes("data")), "solletro-test.txt"));
            // Each call writes under its own directory in the temp path, so two attachments with
            // the same file name keep their own contents and both directories can be deleted.
            var files = LotusNotes.CreateAttachmentTempFiles(mail.Attachments);
            var other = new MailMessage();
            other.Attachments.Add(new Attachment(new MemoryStream(Encoding.UTF8.GetBytes("other")), "solletro-test.txt"));
            var otherFiles = LotusNotes.CreateAttachmentTempFiles(other.Attachments);
            Assert.Equal("data", File.ReadAllText((string)files[0]));
            Assert.Equal("other", File.ReadAllText((string)otherFiles[0]));
            Directory.Delete(Path.GetDirectoryName((string)files[0]), true);
            Directory.Delete(Path.GetDirectoryName((string)otherFiles[0]), true);
            var bad = new MailMessage();
            // An attachment name with .. that would leave the directory is rejected with
            // ArgumentException.
            bad.Attachments.Add(new Attachment(new MemoryStream(new byte[1]), "../escape.txt"));
            Assert.Throws<ArgumentException>(() => LotusNotes.CreateAttachmentTempFiles(bad.Attachments));
        }
    }
}
