using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.CalibrationData
{
	/// <summary>
	/// The DTA calibration data: nothing to show yet.
	/// </summary>
	internal class DtaCalDataView : View<ITgaCalibrationDataTabViewModel>
	{
	}
}
