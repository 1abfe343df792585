/*
 * Code-behind for the Curie calibration data view, bound to the TGA calibration data tab view
 * model, which only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations;
using CalroVex.PrismUtility;
using MessageBox = System.Windows.MessageBox;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.CalibrationData
{
    /// <summary>
    /// Interaction logic for CurieCalDataView.xaml
    /// </summary>
    internal partial class CurieCalDataView : View<ITgaCalibrationDataTabViewModel>
	{
		public CurieCalDataView()
		{
			InitializeComponent();
		}
	}
}
