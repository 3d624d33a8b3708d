/*
 * Checks that the help folder beside the test assembly holds, for both languages, the three
 * general pages and, in each product folder, one page for each wizard page from 3 to 10.
 */
using System;
using System.IO;
using Xunit;

public class HelpTests
{
    // every file but_help_Click names for a page the wizard reaches lies beside the program
    [Fact]
    public void Every_page_the_wizard_reaches_has_its_help_file()
    {
        string help = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ModbusTCP_Wizard.MainFrame).Assembly.CodeBase).LocalPath), "help");
        foreach (string language in new[] { "de", "en" })
        {
            foreach (string page in new[] { "hlp", "hlp_1", "hlp_2" })
                Assert.True(File.Exists(Path.Combine(help, language, page + ".html")), language + "/" + page);
            foreach (string product in new[] { "CP", "CP_Red", "PN", "PN_Red" })
                for (int page_counter = 3; page_counter <= 10; page_counter++)
                    Assert.True(File.Exists(Path.Combine(help, language, product, "hlp_" + (page_counter - 1) + ".html")), language + "/" + product + "/" + page_counter);
        }
    }
}
