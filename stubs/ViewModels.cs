// Stands in for the host's view models (CalroVex.MercuryCommonViewModels, CalroVex.MercuryTgaViewModels)
// and its calibration service: the interfaces the views are typed on, with plain classes behind them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CalroVex.InstrumentMercuryTga;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryCommonCalibrationService;
using CalroVex.MercuryCommonViewModels.ViewModels.MercuryTest;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.WeightCal;

namespace CalroVex.MercuryCommonViewModels.ViewModels.MercuryTest
{
    public class MercuryTestViewModel
    {
        public string Name { get; set; }
        public MercuryTestStatus Status { get; set; }

        public void RefreshValidationFlags() => Trace.WriteLine("Validation flags refreshed: " + Name);
    }
}

namespace CalroVex.MercuryCommonViewModels.ViewModel
{
    public class FormModel : INotifyPropertyChanged
    {
        private MercuryTestViewModel _current;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<MercuryTestViewModel> Tests { get; } = new ObservableCollection<MercuryTestViewModel>();
        public ObservableCollection<MercuryTestViewModel> RunningTests { get; } = new ObservableCollection<MercuryTestViewModel>();

        public MercuryTestViewModel Current
        {
            get => _current;
            set
            {
                _current = value;
                NotifyCurrent();
            }
        }

        public void NotifyCurrent() => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Current)));
    }

    public interface IFormViewModel
    {
        FormModel Model { get; }
    }

    public class FormViewModel : IFormViewModel
    {
        public FormModel Model { get; } = new FormModel();
    }
}

namespace CalroVex.MercuryCommonCalibrationService
{
    public class AutoCalibrationModel
    {
        public List<string> Calibrations { get; } = new List<string>();

        public List<MercuryTestViewModel> GatherTests() => Calibrations.Select(c => new MercuryTestViewModel { Name = c }).ToList();
    }

    public class NotificationService
    {
        public void LogDebugMessage(string message) => Trace.WriteLine(message);
    }
}

namespace CalroVex.MercuryTgaViewModels.ViewModels
{
    public interface ITgaPreWeighViewModel
    {
        Control TrayProgressControl { get; }
        void VisibleChanged(bool visible);
    }

    public interface ITGATareViewModel
    {
        Control TrayProgressControl { get; }
        void VisibleChanged(bool visible);
    }

    public interface ITgaServicePageViewModel
    {
        TgaInstrument Model { get; }
    }

    public class TrayViewModel : ITgaPreWeighViewModel, ITGATareViewModel
    {
        public Control TrayProgressControl { get; } = new ProgressBar();

        public void VisibleChanged(bool visible) => Trace.WriteLine("Tray visible: " + visible);
    }

    public class InstrumentViewModel : ITgaServicePageViewModel, IWeightCalDataViewModel, IWeightCalMainViewModel
    {
        public TgaInstrument Model { get; } = new TgaInstrument();
        public ApplicationService ApplicationService { get; } = new ApplicationService();
        public Control BalanceUiControl { get; } = new Label { Text = "Balance" };
    }
}

namespace CalroVex.MercuryTgaViewModels.ViewModels.Calibrations
{
    public interface IWeightCalDataViewModel
    {
        TgaInstrument Model { get; }
        ApplicationService ApplicationService { get; }
    }

    public interface ITgaCalibrationDataTabViewModel { }

    public class ApplicationService
    {
        public void PostTAMessageBox(string caption, string text, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }
}

namespace CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.WeightCal
{
    public interface IWeightCalMainViewModel
    {
        Control BalanceUiControl { get; }
        TgaInstrument Model { get; }
    }
}

namespace CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.AutoCalibrations
{
    public interface IAutoCalibrationTabViewModel
    {
        AutoCalibrationModel Model { get; }
        ICollection<MercuryTestViewModel> TestService { get; }
        NotificationService NotificationService { get; }
    }

    public interface ICurieAutoCalViewModel { }

    public interface IDtaAutoCalViewModel { }

    public class AutoCalibrationTabViewModel : IAutoCalibrationTabViewModel
    {
        public AutoCalibrationTabViewModel(ICollection<MercuryTestViewModel> testService) => TestService = testService;

        public AutoCalibrationModel Model { get; } = new AutoCalibrationModel();
        public ICollection<MercuryTestViewModel> TestService { get; }
        public NotificationService NotificationService { get; } = new NotificationService();
    }

    public class CurieStandard
    {
        public string Name { get; set; }
        public double CurieTemperature { get; set; }
    }

    /// <summary>While UseDefaultMethod is set, RampRate and Isothermal answer the default method's values.</summary>
    public class CurieAutoCalViewModel : ICurieAutoCalViewModel
    {
        private double _rampRate = 20, _isothermal = 1;

        public List<CurieStandard> CurieStandards { get; } = new List<CurieStandard>
        {
            new CurieStandard { Name = "Alumel", CurieTemperature = 154 },
            new CurieStandard { Name = "Nickel", CurieTemperature = 358 },
        };

        public bool UseDefaultMethod { get; set; } = true;
        public double RampRate { get => UseDefaultMethod ? 10 : _rampRate; set => _rampRate = value; }
        public double Isothermal { get => UseDefaultMethod ? 5 : _isothermal; set => _isothermal = value; }
    }
}
