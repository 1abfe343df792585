/*
 * Code-behind for the Curie auto-calibration view that lets an editable grid cell enter edit mode
 * on the first click or keystroke. Both cell preview handlers route to one helper, which focuses
 * the cell, selects its row and starts the edit on the parent DataGrid. A check-box handler
 * re-reads two text boxes from their bindings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.AutoCalibrations;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.AutoCalibrations
{
    /// <summary>
    /// Interaction logic for CurieAutoCalView.xaml
    /// </summary>
    internal partial class CurieAutoCalView : View<ICurieAutoCalViewModel>
	{
		
        public CurieAutoCalView()
		{
			InitializeComponent();
        }

        private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The handlers are preview events, so the edit starts before the grid's normal click
            // handling, which would otherwise need an extra click.
            GridColumnFastEdit(sender as DataGridCell, e);
        }

        private void DataGridCell_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            GridColumnFastEdit(sender as DataGridCell, e);
        }

        /// <summary>
        /// Does nothing when the sender is not a cell or when the cell is already editing or
        /// read-only. Without the IsEditing check, a click inside an open editor would restart the
        /// edit.
        /// </summary>
        private static void GridColumnFastEdit(DataGridCell cell, RoutedEventArgs e)
        {
            if (cell == null || cell.IsEditing || cell.IsReadOnly)
            {
                return;
            }

            var element = FindVisualParent<DataGrid>(cell);

            if (element != null)
            {
                if (!cell.IsFocused)
                {
                    cell.Focus();
                }

                // BeginEdit acts on the current cell, so the cell gets focus and its row is
                // selected before the edit starts.
                var dgr = FindVisualParent<DataGridRow>(cell);

                if (dgr != null && !dgr.IsSelected)
                {
                    dgr.IsSelected = true;
                }

                // Passing the original event lets the grid use that click or typed text when it
                // opens the editor.
                element.BeginEdit(e);
                
            }
        }

        /// <summary>
        /// Checks the element itself first, then walks up the visual tree. It returns null if no
        /// match is found or if a parent is not a UIElement.
        /// </summary>
        private static T FindVisualParent<T>(UIElement element) where T : UIElement
        {
            var parent = element;
            while (parent != null)
            {
                if (parent is T correctlyTyped)
                {
                    return correctlyTyped;
                }

                parent = VisualTreeHelper.GetParent(parent) as UIElement;
            }

            return null;
        }

        
        /// <summary>
        /// Pulls the current source values back into the ramp-rate and isothermal text boxes, so
        /// that any change the check box causes in the view model shows up. The ?. skips a box that
        /// has no binding.
        /// </summary>
        private void CheckBox_OnClick(object sender, RoutedEventArgs e)
        {
            var rampRateBindingExpression = RampRateText.GetBindingExpression(TextBox.TextProperty);
            rampRateBindingExpression?.UpdateTarget();

            var isoBindingExpression = IsothermalTextBox.GetBindingExpression(TextBox.TextProperty);
            isoBindingExpression?.UpdateTarget();
        }


    }

}
