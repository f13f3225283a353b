/*
 * Checks through the MainWindow helper that the program starts with its window shown and its
 * title, menus and grid column in English. It also checks that a user settings file naming a
 * language with a translation file changes the title, while OverrideCulture 1 or a language
 * without a file leaves it in English. The second test writes a translation file and a settings
 * file, opens a fresh window for each setting, and deletes both files at the end.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GALDELIO.Protomat.ATE.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheWindowAndItsMenusInEnglish()
        {
            // The constructor shows the form and pumps its messages, so Visible is already true
            // here; disposing stops the answer timer and then the form.
            using (MainWindow aWindow = new MainWindow())
            {
                Assert.True(aWindow.Form.Visible);
                Assert.Equal("Aperture Template Editor", aWindow.Form.Text);
                MenuStrip aMenu = aWindow.Get<MenuStrip>("myMainMenu");
                Assert.Equal(new[] { "&File", "&Edit", "&Help" }, aMenu.Items.Cast<ToolStripMenuItem>().Select(aItem => aItem.Text));
                // The drop-down texts of all three menus are flattened in menu order, so this also
                // checks the order of items within each menu.
                Assert.Equal(new[] { "&New", "&Open...", "&Save", "Save &As...", "E&xit", "&Add", "&Delete", "&About" },
                    aMenu.Items.Cast<ToolStripMenuItem>().SelectMany(aItem => aItem.DropDownItems.Cast<ToolStripItem>()).Select(aItem => aItem.Text));
                Assert.Equal("Draw", aWindow.Get<DataGridViewColumn>("myDrawMode").HeaderText);
            }
        }

        [Fact]
        public void UserSettingsPickTheLanguageAndOneWithoutTranslationFallsBack()
        {
            string aGerman = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "config", "tr", "de.xml");
            string aSettings;
            // Built unshown only to ask the controller, through its private UserConfigurationFile
            // method, where the settings file lies; it is disposed before that file is written.
            using (MainWindow aWindow = new MainWindow(false))
            {
                aSettings = (string)MainWindow.Call(aWindow.Controller, "UserConfigurationFile");
            }
            try
            {
                // Only TITLE_MAIN is translated here, so only the title can be checked.
                File.WriteAllText(aGerman, "<Translation><Text Key=\"TITLE_MAIN\">Blendenvorlagen</Text></Translation>");
                Directory.CreateDirectory(Path.GetDirectoryName(aSettings));
                string aFormat = "<Root><Settings><Sections><Section name=\"General\"><KeyValuePairs>"
                    + "<KeyValuePair Key=\"OverrideCulture\" Value=\"{0}\"/><KeyValuePair Key=\"Language\" Value=\"{1}\"/>"
                    + "</KeyValuePairs></Section></Sections></Settings></Root>";
                File.WriteAllText(aSettings, string.Format(aFormat, 0, "Deutsch"));
                using (MainWindow aWindow = new MainWindow())
                {
                    Assert.Equal("Blendenvorlagen", aWindow.Form.Text);
                }
                // OverrideCulture 1 keeps the system's language.
                File.WriteAllText(aSettings, string.Format(aFormat, 1, "Deutsch"));
                using (MainWindow aWindow = new MainWindow())
                {
                    Assert.Equal("Aperture Template Editor", aWindow.Form.Text);
                }
                // No translation file exists for this language name, so the title stays in
                // English.
                File.WriteAllText(aSettings, string.Format(aFormat, 0, "Klingon"));
                using (MainWindow aWindow = new MainWindow())
                {
                    Assert.Equal("Aperture Template Editor", aWindow.Form.Text);
                }
            }
            finally
            {
                // Deleting both files in finally keeps later tests, which run one at a time, on
                // the default settings.
                File.Delete(aGerman);
                File.Delete(aSettings);
            }
        }
    }
}
