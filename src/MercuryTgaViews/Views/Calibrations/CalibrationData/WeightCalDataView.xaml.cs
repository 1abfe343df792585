/*
 * Code-behind for the weight calibration data view, whose button asks the instrument for its
 * weight calibration through the model. On a successful reply that has the expected response type,
 * the response becomes the transducer node's applied calibration. Any other outcome shows a
 * warning message box through the application service.
 */
using System.Windows;
using System.Windows.Controls;
using CalroVex.InstrumentMercury;
using CalroVex.InstrumentMercuryTga.Nodes.Transducer;
using CalroVex.InstrumentMercuryTypesTga.Actions.Commands.Transducer.WeightCal;
using CalroVex.MercuryDeviceSupport;
using CalroVex.MercuryTgaViewModels.ViewModels.Calibrations;
using CalroVex.PrismUtility;
using SystemWindowsForms = System.Windows.Forms;

namespace CalroVex.MercuryTgaViews.Views.Calibrations.CalibrationData
{
	/// <summary>
	/// Interaction logic for WeightCalDataView.xaml
	/// </summary>
	internal partial class WeightCalDataView : View<IWeightCalDataViewModel>
	{
		public WeightCalDataView()
		{
			InitializeComponent();
		}

		private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
		{
			// The returned command's Result and Response are read right after the call.
			var command = ViewModel.Model.SendCommand(new MercuryGenericGet(0x03001004, "GenericGet"));

			if (command.Result == InstrumentCommandResult.InstrumentCommandResult_Success)
			{
				// A successful result is not enough on its own: the response must also match the
				// expected weight-cal type before it is stored.
				if (command.Response is TGATransducerGetWeightCalResponse response)
				{
					(ViewModel.Model.Transducer as TGATransducerNode).WeightCal.AppliedCalibration = response;
				}
				else
				{
					ViewModel.ApplicationService.PostTAMessageBox("Failed to Cast Response",
						"Failed to cast response as TGATransducerGetWeightCalResponse",
						SystemWindowsForms.MessageBoxButtons.OK,
						SystemWindowsForms.MessageBoxIcon.Warning);
				}
			}
			else
			{
				// The warning text includes the failing result value so that the user can see why
				// the get failed.
				ViewModel.ApplicationService.PostTAMessageBox("Failed to receive Get Command", 
					"Failed Response = " + command.Result,
					SystemWindowsForms.MessageBoxButtons.OK,
					SystemWindowsForms.MessageBoxIcon.Warning);
			}
		}
	}
}
