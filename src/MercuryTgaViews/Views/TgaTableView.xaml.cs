/*
 * Loads a table view's XAML on the form view model, which the base constructor set as DataContext
 * beforehand.
 */
using CalroVex.MercuryCommonViewModels.ViewModel;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views
{
    /// <summary>
    /// Interaction logic for TgaTableView.xaml
    /// </summary>
    internal partial class TgaTableView : View<IFormViewModel>
    {
        public TgaTableView()
        {
            InitializeComponent();
        }
    }
}
