// Stand-in for the host application's SDK: its UI helper, showing a WPF message box.
using System.Windows;

namespace Travelport.Smartpoint.Helpers.UI
{
    /// <summary>
    /// Shows messages to the user.
    /// </summary>
    public class UIHelper
    {
        public static UIHelper Instance { get; } = new UIHelper();

        public MessageBoxResult ShowMessageBox(string message, MessageBoxButton button, MessageBoxImage image)
        {
            return MessageBox.Show(message, string.Empty, button, image);
        }
    }
}
