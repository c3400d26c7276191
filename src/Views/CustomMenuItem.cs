/*
 * A menu item that lets the user rename a toolbar button. Clicking the rename text shows an edit
 * panel, and the apply command takes the typed text as the button's alternative name. On load it
 * finds the watermark text box among its visual children, takes the context menu from Tag, reads
 * the button object from that menu's first item, and fills the box with the item's name. Applying
 * closes the context menu, then either clears the alternative name on blank input or stores a new
 * name that no listed button already uses, saving settings through ViewModel in both cases.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GDToolbars.Classes;
using GDToolbars.Models;
using GDToolbars.ViewModels;
using Telerik.Windows.Controls;
using Travelport.MvvmHelper;
using Travelport.Smartpoint.Classes;
using Travelport.Smartpoint.Helpers.UI;

namespace GDToolbars.Views
{
    /// <summary>
    /// Interaction logic for CustomMenuItem.xaml
    /// </summary>
    public partial class CustomMenuItem : MenuItem, INotifyPropertyChanged
    {
        private Visibility _editPanelVisibility;

        /// <summary>
        /// Get the value of renamebox
        /// </summary>
        private string _newButtonName;
        private ContextMenu _contextMenu;
        private ButtonsObject _toolbarItem;
        private RadWatermarkTextBox _textBox;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public CustomMenuItem()
        {
            InitializeComponent();

            // The item is its own data context, so bindings in its markup reach
            // EditPanelVisibility and ApplayCommand directly.
            DataContext = this;
            ApplayCommand = new RelayCommand(ApplayCommandExecute);
            EditPanelVisibility = Visibility.Collapsed;
            // if the RadWatermarkTextBox doesn't sed and the menu item has not name 
            Loaded += (sender, args) =>
            {
                 // First() throws when no RadWatermarkTextBox is found among the visual children.
                 _textBox = MyUiHelpers.GetVisualChildren<RadWatermarkTextBox>(this).First();
                _contextMenu = Tag as ContextMenu;
                if (_contextMenu == null || _contextMenu.Items.Count == 0)
                    return;
                var cmitem = _contextMenu.Items[0] as MenuItem;
                if (cmitem == null)
                    return;
                // The button being renamed is the data context of the context menu's first item;
                // if any lookup here fails, the fields stay null and a later apply stops early.
                _toolbarItem = cmitem.DataContext as ButtonsObject;
                if (_textBox == null || _toolbarItem == null)
                    return;
                _textBox.Text = _toolbarItem.Itemname;
            };
        }
      
        void ApplayCommandExecute(object obj)
        {
            // Only a string parameter is accepted; anything else, including null, leaves the panel
            // as it is and changes nothing.
            if (!(obj is string))
                return;
            _newButtonName = (string)obj;
            EditPanelVisibility = Visibility.Collapsed;
            if (_contextMenu == null)
                return;
            _contextMenu.IsOpen = false;
            if (_toolbarItem == null)
                return;
            // Blank input resets an alternative name that was set before; blank input with no
            // alternative name falls through to the next branch and returns without saving.
            if ((string.IsNullOrWhiteSpace(_newButtonName)) && !string.IsNullOrWhiteSpace(_toolbarItem.AlternativeName))
            {
                _toolbarItem.AlternativeName = string.Empty;
                ViewModel.SaveButtonsSettings(_toolbarItem, false);
            }
            else
            {
                if ((string.IsNullOrWhiteSpace(_newButtonName)) || ViewModel.ButtonsList == null ||
                    !ViewModel.ButtonsList.Any())
                    return;
                // Names are compared case-insensitively against every listed button's tooltip and
                // alternative name, so "ticket" is refused if any button shows "Ticket".
                if (ViewModel.ButtonsList.Any(a => a.ToolTip.Equals(_newButtonName, StringComparison.OrdinalIgnoreCase)
                                                   ||
                                                   (a.AlternativeName != null) &&
                                                   a.AlternativeName.Equals(_newButtonName,
                                                       StringComparison.OrdinalIgnoreCase)))
                {
                    UIHelper.Instance.ShowMessageBox("Other item has the same name. Please choose another name and try again.", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                _toolbarItem.AlternativeName = _newButtonName;
                ViewModel.SaveButtonsSettings(_toolbarItem, false);
            }
        }

        /// <summary>
        /// Get the value of renamebox is visible or not
        /// </summary>
        public Visibility EditPanelVisibility
        {
            get { return _editPanelVisibility; }
            set
            {
                _editPanelVisibility = value;
                OnPropertyChanged("EditPanelVisibility");
            }
        }

        /// <summary>
        /// Send back the value of renamebox to exomine the new name
        /// </summary>
        public ICommand ApplayCommand { get; set; }

        private void RenameTextBlock_OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            // Marking the routed event handled stops the mouse-up from travelling further up the
            // element tree.
            e.Handled = true;
            EditPanelVisibility = Visibility.Visible;
            if (_textBox == null)
                return;
            _textBox.Focus();
        }
    }
}
