/*
 * Loads the calibration data tab's XAML; the base View constructor runs first, so the host's view
 * model is already the DataContext.
 */
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.CalibrationData
{
	/// <summary>
	/// Interaction logic for TgaCalibrationDataTabView.xaml
	/// </summary>
	internal partial class TgaCalibrationDataTabView : View<ITgaCalibrationDataTabViewModel>
	{
		public TgaCalibrationDataTabView()
		{
			InitializeComponent();
		}
	}
}
