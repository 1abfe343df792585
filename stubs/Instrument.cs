// Stands in for the TGA instrument (a device) and the host's instrument libraries that describe it:
// it answers the commands the views send from the state it holds.
using System;
using System.ComponentModel;
using CalroVex.InstrumentMercury;
using CalroVex.InstrumentMercuryTga.Nodes;
using CalroVex.InstrumentMercuryTga.Nodes.Transducer;
using CalroVex.InstrumentMercuryTypes.Actions.Commands.BlendingGDM;
using CalroVex.InstrumentMercuryTypes.Statuses;
using CalroVex.InstrumentMercuryTypesTga.Actions.Commands.Transducer.WeightCal;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentSupport
{
    public enum InstrumentCommandResult { SUCCESS, INVALID_PARAMETER }

    public enum MercuryTestStatus { Pending, Running }
}

namespace CalroVex.InstrumentMercury
{
    public enum InstrumentCommandResult { InstrumentCommandResult_Success, InstrumentCommandResult_UnknownCommand }
}

namespace CalroVex.MercuryDeviceSupport
{
    public enum MercurySourceTwoGasType { Nitrogen, Air, Oxygen, Argon, Helium }

    public class MercuryGenericGet
    {
        public MercuryGenericGet(int id, string name) => Id = id;

        public int Id { get; }
        public InstrumentCommandResult Result { get; set; }
        public object Response { get; set; }
    }
}

namespace CalroVex.InstrumentMercuryTypes.Statuses
{
    public enum TGAAutoSamplerOption { None, AutoSampler }
}

namespace CalroVex.InstrumentMercuryTypes.Actions.Commands.BlendingGDM
{
    public enum BlendingChannelSelectionEnum { Channel1 = 1, Channel2, Channel3, Channel4 }

    public class MercuryBlendingGDMSetSampleFlowRateAction
    {
        public float FlowRate { get; set; }
        public BlendingChannelSelectionEnum PrimaryChannel { get; set; }
        public float PrimaryGasPercent { get; set; }
        public BlendingChannelSelectionEnum SecondaryChannel { get; set; }
        public InstrumentSupport.InstrumentCommandResult Result { get; set; }
    }
}

namespace CalroVex.InstrumentMercuryTypesTga.Actions.Commands.Transducer.WeightCal
{
    public class TGATransducerGetWeightCalResponse
    {
        public float CalibrationFactor { get; set; }
    }
}

namespace CalroVex.InstrumentMercuryTga.Nodes
{
    public class TGAPCUNode
    {
        public TGAAutoSamplerOption SelectedAutoSamplerOption { get; set; }
    }

    public class BlendingGdmNode
    {
        public MercurySourceTwoGasType Gas3Type { get; set; }
        public MercurySourceTwoGasType Gas4Type { get; set; }
        public MercuryBlendingGDMSetSampleFlowRateAction SampleFlowRate { get; set; }
    }
}

namespace CalroVex.InstrumentMercuryTga.Nodes.Transducer
{
    public class TGATransducerNode
    {
        public TGAWeightCalNode WeightCal { get; } = new TGAWeightCalNode();
    }

    public class TGAWeightCalNode : INotifyPropertyChanged
    {
        private TGATransducerGetWeightCalResponse _appliedCalibration;

        public event PropertyChangedEventHandler PropertyChanged;

        public TGATransducerGetWeightCalResponse AppliedCalibration
        {
            get => _appliedCalibration;
            set
            {
                _appliedCalibration = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AppliedCalibration)));
            }
        }
    }
}

namespace CalroVex.InstrumentMercuryTga
{
    public class TgaInstrument
    {
        private const int GetWeightCalId = 0x03001004;

        public TGAPCUNode PCU { get; } = new TGAPCUNode();
        public TGATransducerNode Transducer { get; } = new TGATransducerNode();
        public BlendingGdmNode BlendingGdm { get; } = new BlendingGdmNode();
        public TGATransducerGetWeightCalResponse WeightCalibration { get; } = new TGATransducerGetWeightCalResponse { CalibrationFactor = 1 };

        public MercuryGenericGet SendCommand(MercuryGenericGet command)
        {
            var known = command.Id == GetWeightCalId;
            command.Result = known ? InstrumentCommandResult.InstrumentCommandResult_Success : InstrumentCommandResult.InstrumentCommandResult_UnknownCommand;
            command.Response = known ? WeightCalibration : null;
            return command;
        }

        public MercuryBlendingGDMSetSampleFlowRateAction SendCommand(MercuryBlendingGDMSetSampleFlowRateAction action, Action callback)
        {
            var valid = action.PrimaryGasPercent >= 0 && action.PrimaryGasPercent <= 100;
            if (valid)
                BlendingGdm.SampleFlowRate = action;
            action.Result = valid ? InstrumentSupport.InstrumentCommandResult.SUCCESS : InstrumentSupport.InstrumentCommandResult.INVALID_PARAMETER;
            callback?.Invoke();
            return action;
        }
    }
}
