// Stands in for the host's CalroVex.MercuryCommonViews: the common views, plain; the service page
// hosts the instrument's own page in its region.
using System.Windows.Controls;
using Prism.Regions;

namespace CalroVex.MercuryCommonViews.Views
{
    public class StatusView : UserControl { }
    public class SignalsView : UserControl { }
    public class GeneralView : UserControl { }
    public class AutoSamplerView : UserControl { }
    public class SelectionView : UserControl { }

    public class CommonServicePageView : UserControl
    {
        public CommonServicePageView() => RegionManager.SetRegionName(this, "InstrumentSpecificServicePageRegion");
    }
}

namespace CalroVex.MercuryCommonViews.Views.DebugViews
{
    public class DebugStatusView : UserControl { }
    public class DebugFormView : UserControl { }
}
