using System;
using System.Globalization;
using System.Threading;
using SOLLETRO;

namespace MultiLanguageExample
{
    /// <summary>
    /// Prints MultiLanguage's texts for en-US and zh-TW, read from the SQL Server named by the
    /// Resourcedb connection string (here the stand-in in stubs/SqlServer).
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            const string text = "<h1>#RESKY:Title#</h1><button>[RESKY:Save]</button>";
            foreach (string culture in MultiLanguage.SupportLanages)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                Console.WriteLine("{0}:", culture);
                Console.WriteLine("  GetString(\"Title\")            = {0}", MultiLanguage.GetString("Title"));
                Console.WriteLine("  GetString(\"Greeting\", \"Ann\")  = {0}", MultiLanguage.GetString("Greeting", "Ann"));
                Console.WriteLine("  MergeLangResource(text)       = {0}", MultiLanguage.MergeLangResource(text));
                Console.WriteLine("  GetAllResKeys(text)           = {0}", string.Join(", ", new System.Collections.Generic.List<string>(
                    System.Linq.Enumerable.Cast<string>(MultiLanguage.GetAllResKeys(text)))));
            }
        }
    }
}
