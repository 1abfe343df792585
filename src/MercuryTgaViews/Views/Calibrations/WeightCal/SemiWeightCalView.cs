using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.WeightCal;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.WeightCal
{
	/// <summary>
	/// The semi-automatic weight calibration: nothing to show yet.
	/// </summary>
	internal class SemiWeightCalView : View<IWeightCalMainViewModel>
	{
	}
}
