/*
 * Code-behind for the auto-calibration tab, where the constructor loads the XAML layout and one
 * click handler sends the model's gathered tests straight to the test service. The view model
 * supplies the model, the test service and the notification service that the handler uses.
 */
using System.Windows;
using CalroVex.MercuryCommonCalibrationService;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.AutoCalibrations;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.AutoCalibrations
{
    /// <summary>
    /// Interaction logic for AutoCalibrationTabView.xaml
    /// </summary>
    internal partial class AutoCalibrationTabView : View<IAutoCalibrationTabViewModel>
    {
        public AutoCalibrationTabView()
        {
            InitializeComponent();
        }

        private void TestLoadLast_OnClick(object sender, RoutedEventArgs e)
        {
        }

        private void TestSaveLast_OnClick(object sender, RoutedEventArgs e)
        {
        }

        private void SendQueueWithoutSaving(object sender, RoutedEventArgs e)
        {
             // Each gathered test is marked Running before it is added, and nothing is saved along
             // the way. The debug message then reports the number of tests sent.
             var tests = ViewModel.Model.GatherTests();
             foreach (var t in tests)
             {
                 t.Status = InstrumentSupport.MercuryTestStatus.Running;
                 ViewModel.TestService.Add(t);
             }
             ViewModel.NotificationService.LogDebugMessage($"Sent {tests.Count} Tests to the running queue");
            
        }
    }
}
