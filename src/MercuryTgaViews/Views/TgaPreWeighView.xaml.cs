/*
 * Hosts the pre-weigh screen and passes each visibility change to the view model as a bool. On the
 * first load only, it places the view model's WinForms tray progress control in PreWeighPanel
 * through a WindowsFormsHost.
 */
using System.Windows;
using System.Windows.Forms.Integration;
using CalroVex.MercuryTgaViewModels.ViewModels;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views
{
    /// <summary>
    /// Interaction logic for TgaPreWeighView.xaml
    /// </summary>
    internal partial class TgaPreWeighView : View<ITgaPreWeighViewModel>
    {
        private bool _loadedOnce;
        public TgaPreWeighView()
        {
            InitializeComponent();
        }

        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ViewModel.VisibleChanged((bool)e.NewValue);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded fires again whenever the view re-enters the visual tree, and this flag stops
            // the control from being hosted more than once.
            if (_loadedOnce)
                return;
            var trayHost = new WindowsFormsHost() { Child = ViewModel.TrayProgressControl };
            PreWeighPanel.Children.Add(trayHost);
            _loadedOnce = true;
        }
    }
}
