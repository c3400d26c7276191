// Stand-in for the watermark text box of a third-party control library: a plain TextBox.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A text box.
    /// </summary>
    public class RadWatermarkTextBox : TextBox
    {
    }
}
