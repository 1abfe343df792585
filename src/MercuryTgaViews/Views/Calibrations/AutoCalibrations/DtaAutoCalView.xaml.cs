/*
 * Code-behind for the Dta auto-calibration view, typed to its view model, which only loads the
 * XAML layout in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.AutoCalibrations;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.AutoCalibrations
{
    /// <summary>
    /// Interaction logic for DtaAutoCalView.xaml
    /// </summary>
    internal partial class DtaAutoCalView : View<IDtaAutoCalViewModel>
	{
		public DtaAutoCalView()
		{
			InitializeComponent();
		}

		
	}
}
