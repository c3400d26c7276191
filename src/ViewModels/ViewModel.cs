using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GDToolbars.Models;

namespace GDToolbars.ViewModels
{
    /// <summary>
    /// The toolbar's buttons and their saved settings.
    /// </summary>
    public static class ViewModel
    {
        /// <summary>
        /// The toolbar's buttons, set by whoever builds the toolbar
        /// </summary>
        public static ObservableCollection<ButtonsObject> ButtonsList { get; set; }

        /// <summary>
        /// XML file holding each button's alternative name
        /// </summary>
        public static string SettingsFile { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GDToolbars", "ButtonsSettings.xml");

        /// <summary>
        /// Writes the button's alternative name under its item name, replacing its earlier entry.
        /// An existing or a new button is saved the same way.
        /// </summary>
        public static void SaveButtonsSettings(ButtonsObject button, bool isNewButton)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            var document = File.Exists(SettingsFile)
                ? XDocument.Load(SettingsFile)
                : new XDocument(new XElement("Buttons"));
            document.Root.Elements("Button")
                .Where(e => (string)e.Attribute("Itemname") == button.Itemname)
                .Remove();
            document.Root.Add(new XElement("Button",
                new XAttribute("Itemname", button.Itemname),
                new XAttribute("AlternativeName", button.AlternativeName ?? string.Empty)));
            document.Save(SettingsFile);
        }
    }
}
