/*
 * Menu item built on SmartMenuItem; its constructor only loads the content defined in its markup.
 */
using Travelport.Smartpoint.Controls;

namespace GDToolbars.Views
{
    /// <summary>
    /// Interaction logic for CustomSmartMenuItem.xaml
    /// </summary>
    public partial class CustomSmartMenuItem : SmartMenuItem
    {
        public CustomSmartMenuItem()
        {
           InitializeComponent();
        }


     
    }
}
