// Stand-in for the host application's SDK: its menu item, a plain MenuItem.
using System.Windows.Controls;

namespace Travelport.Smartpoint.Controls
{
    /// <summary>
    /// A menu item of the host's toolbar.
    /// </summary>
    public class SmartMenuItem : MenuItem
    {
    }
}
