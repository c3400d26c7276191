/*
 * Checks that saving a button again replaces only its own entry in the settings file, leaving
 * other buttons' entries as they were.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GDToolbars.Models;
using GDToolbars.ViewModels;
using Xunit;

namespace GDToolbars.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void SaveButtonsSettings_KeepsOtherButtonsAndClearsRenamedOne()
        {
            // A fresh random folder means no file exists yet, so the first save creates the folder
            // and the root element.
            ViewModel.SettingsFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "ButtonsSettings.xml");
            var first = new ButtonsObject { Itemname = "Fare", AlternativeName = "Quote" };
            var second = new ButtonsObject { Itemname = "Seat", AlternativeName = "Map" };
            ViewModel.SaveButtonsSettings(first, false);
            ViewModel.SaveButtonsSettings(second, false);
            first.AlternativeName = string.Empty;
            ViewModel.SaveButtonsSettings(first, false);

            // ToDictionary throws on a duplicate Itemname, so a second entry for Fare left beside
            // the first would end the test here.
            var saved = XDocument.Load(ViewModel.SettingsFile).Root.Elements("Button")
                .ToDictionary(e => (string)e.Attribute("Itemname"), e => (string)e.Attribute("AlternativeName"));
            Assert.Equal(2, saved.Count);
            Assert.Equal(string.Empty, saved["Fare"]);
            Assert.Equal("Map", saved["Seat"]);
        }
    }
}
