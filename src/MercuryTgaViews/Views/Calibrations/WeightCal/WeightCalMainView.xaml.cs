/*
 * Code-behind for the weight calibration main view, whose Loaded handler embeds the view model's
 * WinForms balance control once. It then selects the semi tab instead of the auto tab when the PCU
 * node reports no auto-sampler option.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using CalroVex.InstrumentMercury;
using CalroVex.InstrumentMercuryTga.Nodes;
using CalroVex.InstrumentMercuryTypes.Statuses;
using CalroVex.MercuryCommonViewModels.ViewModels.MercuryTest;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations.WeightCal;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.WeightCal
{
	/// <summary>
	/// Interaction logic for WeightCalMainView.xaml
	/// </summary>
	internal partial class WeightCalMainView : View<IWeightCalMainViewModel>
	{
		/// <summary>
		/// Loaded can fire again when the view re-enters the visual tree, so this flag stops a
		/// second host from being added to the panel.
		/// </summary>
		bool _loadedOnce;
		public WeightCalMainView()
		{
			InitializeComponent();
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			if (!_loadedOnce)
			{
				// A WindowsFormsHost is needed to show the WinForms balance control inside the WPF
				// panel.
				var host = new WindowsFormsHost();
				host.Child = ViewModel.BalanceUiControl;
				BalancePanel.Children.Add(host);
				_loadedOnce = true;
			}
			
			// This check runs on every load, so the tab choice follows the current auto-sampler
			// setting.
			if ((ViewModel.Model.PCU as TGAPCUNode).SelectedAutoSamplerOption == TGAAutoSamplerOption.None)
			{
				AutoTab.IsSelected = false;
				SemiTab.IsSelected = true;
			}
			
		}
	}
}
