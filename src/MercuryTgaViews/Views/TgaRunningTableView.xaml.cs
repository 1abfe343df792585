/*
 * Loads its XAML over the form view model, which the base View constructor has already made the
 * DataContext.
 */
using CalroVex.MercuryCommonViewModels.ViewModel;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views
{
    /// <summary>
    /// Interaction logic for TgaRunningTableView.xaml
    /// </summary>
    internal partial class TgaRunningTableView : View<IFormViewModel>
    {
        public TgaRunningTableView()
        {
            InitializeComponent();
        }
    }
}
