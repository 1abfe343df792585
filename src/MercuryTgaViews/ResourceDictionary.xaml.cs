using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace CalroVex.MercuryTgaViews
{
    /// <summary>
    /// Interaction logic for ResourceDictionary.xaml
    /// </summary>
    public partial class ResourceDictionary : System.Windows.ResourceDictionary
    {
        public ResourceDictionary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Toggles freezing for the column whose header template holds the clicked button. If any
        /// link from button to DataGrid is missing, it does nothing.
        /// </summary>
        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            if (!(sender is Button button))
                return;

            if (!(button.Parent is Grid parent))
                return;

            if (!(parent.TemplatedParent is DataGridColumnHeader columnHeader))
                return;

            DataGridColumn column = columnHeader.Column;

            if (column == null)
                return;

            // Find the DataGridOwner that is the parent of the column. This is a private property associated with the column.
            PropertyInfo columnPropertyInfo = column.GetType().GetProperty("DataGridOwner", BindingFlags.NonPublic | BindingFlags.Instance);

            if (columnPropertyInfo == null)
                return;

            if (!(columnPropertyInfo.GetValue(column, null) is DataGrid dataGrid))
                return;

            // With FrozenColumnCount 3, unfreezing sets the count to 2 and moves the column to
            // index 2. Freezing moves it to index 3, then sets the count to 4.
            if (column.IsFrozen)
            {
                //column is frozen, so we'll unfreeze it and move it right after the remaining frozen columns
                dataGrid.FrozenColumnCount--;
                column.DisplayIndex = dataGrid.FrozenColumnCount;
            }
            else
            {
                column.DisplayIndex = dataGrid.FrozenColumnCount;
                dataGrid.FrozenColumnCount++;
            }
        }
    }
}
