/*
 * Tests rules outside the catalogue window: PluginServices finding and creating the class that
 * implements a named interface in a folder's DLLs, Materials giving a part's density from an XML
 * file, and Log2File writing and moving aside its log. Tests that change the thread's culture set
 * it back in a finally block, so later tests run under the usual culture.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Bralerio.TalmeRia.App;
using Bralerio.TalmeRia.App.Commons;
using Xunit;

namespace DataPart.Tests
{
    public class CallerRulesTests
    {
        [Fact]
        public void PluginServicesFindsAndCreatesImplementersInTheFoldersDlls()
        {
            Cad.Register();
            // The search is by interface name over the DLLs in the test's startup folder; exactly
            // one class, ValreVo.AutomationHook, is expected to match.
            PluginServices.Plugin[] plugins = PluginServices.FindPlugins(Application.StartupPath, "IAutomationHook");
            Assert.Equal("ValreVo.AutomationHook", Assert.Single(plugins).ClassName);
            Assert.IsType<ValreVo.AutomationHook>(PluginServices.CreateInstance(plugins[0]));
            // A folder that does not exist gives null rather than an empty array.
            Assert.Null(PluginServices.FindPlugins(Path.Combine(Application.StartupPath, "none"), "IAutomationHook"));
        }

        [Fact]
        public void MaterialsGiveThePartsOwnDensityElseTheDefaultElseSteel()
        {
            string folder = Ui.TempFolder();
            string file = Path.Combine(folder, "materials.xml");
            File.WriteAllText(file, "<Materials>"
                + "<Material default=\"false\"><Name>Brass</Name><Density>8500</Density><Parts><Part><CatId>0</CatId><Id>11</Id></Part></Parts></Material>"
                + "<Material default=\"true\"><Name>Steel</Name><Density>7800</Density><Parts/></Material></Materials>");
            Materials.Initialize(file);
            // Part Id 11 of category 0 is listed under Brass, so it gets 8500; the same Id in
            // category 1 is not listed, so it falls back to the material marked default, Steel, at
            // 7800.
            Assert.Equal(8500, Materials.GetDensity(0, 11));
            Assert.Equal(7800, Materials.GetDensity(1, 11));

            File.WriteAllText(file, "<Materials><Material default=\"false\"><Name>Brass</Name><Density>8500</Density><Parts/></Material></Materials>");
            Materials.Initialize(file);
            // No material is marked default and the part is listed nowhere, so the fixed value
            // 7850 comes back.
            Assert.Equal(7850, Materials.GetDensity(0, 11));

            // The file's decimal point, whatever the machine's culture.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // pl-PL writes decimals with a comma, so getting 8500.5 back shows that Initialize
            // reads the file's point as a decimal point whatever the culture. Only Initialize runs
            // under pl-PL.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            File.WriteAllText(file, "<Materials><Material default=\"true\"><Name>Brass</Name><Density>8500.5</Density><Parts/></Material></Materials>");
            try { Materials.Initialize(file); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(8500.5, Materials.GetDensity(0, 11));
        }

        [Fact]
        public void LogStartsWithTheMachineAndAppendsEachMessageAndException()
        {
            string file = Path.Combine(Ui.TempFolder(), "log.txt");
            Log2File log = new Log2File(file);
            log.Write("first", "System.Exception: one");
            log.Write("second", "");
            string[] lines = File.ReadAllLines(file);
            // The first line names the machine. Each Write adds a "Message: " line, followed by an
            // "Exception: " line when an exception text is given.
            Assert.StartsWith("MachineName: " + Environment.MachineName, lines[0]);
            Assert.Contains("Message: first", lines);
            Assert.Contains("Exception: System.Exception: one", lines);
            // "second" was written with an empty exception text, so its message line is the file's
            // last line: an empty exception adds no line.
            Assert.Equal(lines.Length - 1, Array.IndexOf(lines, "Message: second"));
        }

        [Fact]
        public void AFullLogIsMovedAsideUnderItsDatesAndAddedToOneOfTheSameDates()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // en-US fixes the short date format used in the moved file's name, so the expected
            // name below can be built the same way.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                Directory.CreateDirectory(Globals.DIR_USER);
                string file = Path.Combine(Globals.DIR_USER, "full-log.txt");
                // The 512000-character padding makes the file large enough that the next Log2File
                // constructor moves it aside, as the assertions show.
                File.WriteAllText(file, "first\n" + new string('x', 512000) + "\n");
                new Log2File(file);
                File.WriteAllText(file, "second\n" + new string('x', 512000) + "\n");
                new Log2File(file);
                Assert.False(File.Exists(file));
                // Slashes of the short date become dashes for the file name. Both logs were moved
                // on the same day, so the name carries today's date twice.
                string today = DateTime.Now.ToShortDateString().Replace("/", "-");
                string[] rotated = File.ReadAllLines(Path.Combine(Globals.DIR_USER, "log (" + today + " - " + today + ").txt"));
                // With the padding lines filtered out, "first" comes before "second": the second
                // full log was appended to the file already moved aside under the same dates.
                Assert.Equal(new[] { "first", "second" }, Array.FindAll(rotated, line => !line.StartsWith("x")));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
