/*
 * Registers this module's views with named UI regions, after first merging its resource
 * dictionaries into the application so the resources they define are available to those views.
 * Each RegisterSimpleView call pairs one view type with one region name. StatusRegion,
 * GeneralRegion and FormRegion each receive two views.
 */
using System.Windows;
using CalroVex.MercuryCommonViews.Views;
using CalroVex.MercuryCommonViews.Views.DebugViews;
using CalroVex.MercuryTgaViews.Converters;
using CalroVex.MercuryTgaViews.Views;
using CalroVex.MercuryTgaViews.Views.Calibrations.AutoCalibrations;
using CalroVex.MercuryTgaViews.Views.Calibrations.CalibrationData;
using CalroVex.MercuryTgaViews.Views.Calibrations.WeightCal;
using CalroVex.PrismUtility;

namespace CalroVex.MercuryTgaViews
{
    internal class Module : PrismUtility.Module
    {
        public override void Initialize()
        {
            // ResourceDictionary here resolves to this namespace's own class rather than
            // System.Windows.ResourceDictionary, so its XAML and its column-header click handler
            // are loaded.
            Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary());
            // This dictionary is merged after the first one, so when both define the same key, WPF
            // lookup returns this dictionary's entry.
            Application.Current.Resources.MergedDictionaries.Add(new TgaConvertersDictionary());

            RegisterSimpleView<StatusView>("StatusRegion");
            RegisterSimpleView<DebugStatusView>("StatusRegion");
            RegisterSimpleView<SignalsView>("SignalsRegion");
            RegisterSimpleView<GeneralView>("GeneralRegion");
            RegisterSimpleView<AutoSamplerView>("GeneralRegion");

            RegisterSimpleView<SelectionView>("SelectionRegion");

            RegisterSimpleView<TgaTableView>("TableRegion");
            RegisterSimpleView<TgaFormView>("FormRegion");
            RegisterSimpleView<DebugFormView>("FormRegion");
            RegisterSimpleView<TgaRunningTableView>("RunningTableRegion");
            RegisterSimpleView<WeightCalMainView>("WeightCalTabRegion");

            RegisterSimpleView<CommonServicePageView>("ServicePageRegion");
            // TgaServicePageView, whose code-behind sends blending commands, goes to the
            // instrument-specific region, while the common service page takes ServicePageRegion.
            RegisterSimpleView<TgaServicePageView>("InstrumentSpecificServicePageRegion");

            RegisterSimpleView<TgaCalibrationDataTabView>("CalibrationDataTabRegion");
            RegisterSimpleView<CurieCalDataView>("CurieCalDataRegion");
            RegisterSimpleView<WeightCalDataView>("WeightCalDataRegion");

            RegisterSimpleView<TgaTareView>("TareRegion");
            RegisterSimpleView<AutoCalibrationTabView>("CalibrationSetupTabRegion");

            //used for preweigh ONLY
            RegisterSimpleView<TgaPreWeighView>("PreweighRegion");

            //used for curie ONLY
            RegisterSimpleView<CurieAutoCalView>("CurieRegion");

            RegisterSimpleView<AutoWeightCalView>("AutoWeightCalRegion");
            RegisterSimpleView<SemiWeightCalView>("SemiWeightCalRegion");

            RegisterSimpleView<DtaAutoCalView>("DtaCalTabRegion");
            RegisterSimpleView<DtaCalDataView>("DtaCalDataRegion");
        }
    }
}
