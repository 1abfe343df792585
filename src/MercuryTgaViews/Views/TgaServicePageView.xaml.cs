/*
 * Drives the service page's blending controls. On load it fills two gas-type combo boxes with
 * every MercurySourceTwoGasType value. One button builds a set-sample-flow-rate command from the
 * text fields and sends it through the view model's model, and shows a message box if the send
 * fails. Two other buttons copy the chosen gas type into the model's BlendingGdm.
 */
using System.Linq;
using System.Windows;
using CalroVex.InstrumentMercuryTypes.Actions.Commands.BlendingGDM;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.MercuryTgaViewModels.ViewModels;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews.Views
{
    /// <summary>
    ///     Interaction logic for TgaServicePageView.xaml
    /// </summary>
    internal partial class TgaServicePageView : View<ITgaServicePageViewModel>
    {
        public TgaServicePageView()
        {
            InitializeComponent();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Set the item source for the GAS3 and GAS4 type combo list
            this.Gas3TypeComboBox.ItemsSource = System.Enum.GetValues(typeof(MercurySourceTwoGasType)).Cast<MercurySourceTwoGasType>();
            this.Gas4TypeComboBox.ItemsSource = System.Enum.GetValues(typeof(MercurySourceTwoGasType)).Cast<MercurySourceTwoGasType>();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            var action = new MercuryBlendingGDMSetSampleFlowRateAction();
            // float.Parse uses the current culture and throws when the text is not a number.
            action.FlowRate = float.Parse(TotalFlowTextBox.Text);
            // The combo box's displayed text is read rather than its selected item, so it must be
            // a whole number: "2" becomes channel value 2.
            action.PrimaryChannel = (BlendingChannelSelectionEnum)int.Parse(PrimaryGasComboBox.Text);
            action.PrimaryGasPercent = float.Parse(PrimaryPercentTextBox.Text);
            action.SecondaryChannel = (BlendingChannelSelectionEnum)int.Parse(SecondaryGasComboBox.Text);

            var result = ViewModel.Model.SendCommand(action, null);
            // Any result other than SUCCESS is shown together with its value.
            if (result.Result != InstrumentCommandResult.SUCCESS)
            {
                MessageBox.Show("Failed to set the Blending command on instrument: " + result.Result);
            }
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            // The cast unboxes SelectedItem, so a gas type must be selected before this button is
            // used.
            ViewModel.Model.BlendingGdm.Gas3Type = (MercurySourceTwoGasType)this.Gas3TypeComboBox.SelectedItem;
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            ViewModel.Model.BlendingGdm.Gas4Type = (MercurySourceTwoGasType)this.Gas4TypeComboBox.SelectedItem;
        }
    }
}
