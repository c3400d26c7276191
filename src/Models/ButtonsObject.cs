namespace GDToolbars.Models
{
    /// <summary>
    /// A button of the toolbar.
    /// </summary>
    public class ButtonsObject
    {
        /// <summary>
        /// Default name of the button
        /// </summary>
        public string Itemname { get; set; }

        /// <summary>
        /// Tooltip of the button
        /// </summary>
        public string ToolTip { get; set; }

        /// <summary>
        /// Name the user gave the button, empty for the default name
        /// </summary>
        public string AlternativeName { get; set; }
    }
}
