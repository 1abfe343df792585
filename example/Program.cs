// The start: does the Mercury host's part. It makes the stand-in view models, loads the module as a
// Prism module catalog would, and shows the regions the host's window holds, one tab each.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using CalroVex.MercuryCommonViewModels.ViewModel;
using CalroVex.MercuryCommonViewModels.ViewModels.MercuryTest;
using CalroVex.MercuryTgaViewModels.ViewModels;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.AutoCalibrations;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.WeightCal;
using CalroVex.PrismUtility;
using Prism.Regions;

namespace CalroVex.MercuryTgaExample
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var app = new Application();

            // The form's RunningTests collection is handed to the auto-calibration view model as
            // its TestService, so tests added there show up in the form's running list too.
            var form = new FormViewModel();
            form.Model.Tests.Add(new MercuryTestViewModel { Name = "Sample 1" });
            form.Model.Tests.Add(new MercuryTestViewModel { Name = "Sample 2" });
            var autoCalibration = new AutoCalibrationTabViewModel(form.Model.RunningTests);
            autoCalibration.Model.Calibrations.AddRange(new[] { "Curie calibration", "Weight calibration" });
            var instrument = new InstrumentViewModel();
            // HostViewModel is read only in the View constructor, so these must be set before any
            // view exists; views are created when region names are set below.
            View<IFormViewModel>.HostViewModel = form;
            View<IAutoCalibrationTabViewModel>.HostViewModel = autoCalibration;
            View<ICurieAutoCalViewModel>.HostViewModel = new CurieAutoCalViewModel();
            // Pre-weigh and tare get separate TrayViewModel instances, so each has its own
            // TrayProgressControl.
            View<ITgaPreWeighViewModel>.HostViewModel = new TrayViewModel();
            View<ITGATareViewModel>.HostViewModel = new TrayViewModel();
            // One InstrumentViewModel serves all three interfaces, so these views share a single
            // TgaInstrument and its state.
            View<IWeightCalMainViewModel>.HostViewModel = instrument;
            View<IWeightCalDataViewModel>.HostViewModel = instrument;
            View<ITgaServicePageViewModel>.HostViewModel = instrument;

            // The module type is looked up by name, and a wrong name makes GetType return null and
            // CreateInstance throw. Initialize must run before the loop, because a region shows
            // only the views registered by the time its name is set.
            var moduleType = Assembly.Load("MercuryTgaViews").GetType("CalroVex.MercuryTgaViews.Module");
            ((PrismUtility.Module)Activator.CreateInstance(moduleType)).Initialize();

            var tabs = new TabControl();
            foreach (var region in new[]
            {
                "StatusRegion", "SignalsRegion", "GeneralRegion", "SelectionRegion", "TableRegion", "FormRegion",
                "RunningTableRegion", "ServicePageRegion", "CalibrationDataTabRegion", "CalibrationSetupTabRegion",
                "WeightCalTabRegion", "TareRegion", "PreweighRegion",
            })
            {
                // An ItemsControl holds every view registered for the region, while a
                // ContentControl would show only the first.
                var host = new ItemsControl();
                RegionManager.SetRegionName(host, region);
                tabs.Items.Add(new TabItem { Header = region, Content = host });
            }
            app.Run(new Window { Title = "Mercury TGA views", Content = tabs });
        }
    }
}
