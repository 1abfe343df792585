using System.Windows;
using System.Windows.Controls;
using CalroVex.MercuryCommonViewModels.ViewModel;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views
{
    /// <summary>
    /// Interaction logic for TgaFormView.xaml
    /// </summary>
    internal partial class TgaFormView : View<IFormViewModel>
    {
        /// <summary>
        /// Loaded can fire again whenever the view re-enters the visual tree. This flag limits the
        /// validation refresh to the first load.
        /// </summary>
        private bool _seenOnce;
        public TgaFormView()
        {
            InitializeComponent();
        }

        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // If we do not do this, a focus will be placed on the combo box when the run is ended, causing the selection to change without the user asking.
            var temp = DataContext;
            // Clearing and restoring the same DataContext makes every binding re-read its source
            // when visibility flips.
            DataContext = null;
            DataContext = temp;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (_seenOnce)
                return;
            _seenOnce = true;

            // Weird need to expose valid fields when the view loads but only the first time
            if (ViewModel.Model.Current != null)
            {
                ViewModel.Model.Current.RefreshValidationFlags();
            }
        }

        private void Selector_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This was added because of the network error resetting the toggle back to Sample1 when the run actually started.
            // This updates the view when the run starts (which will get near where the toggle will be changed when the run starts).
            if (ViewModel != null)
                ViewModel.Model.NotifyCurrent();
        }
    }
}
