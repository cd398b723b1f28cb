/*
 * Base class for the plan guide module's layout-aware user controls. It passes the layout load
 * timing to LayoutUserControl and accepts only the MPG product module.
 */
using Torritix.Tuning.Common.Presentation.CommonControls;
using Torritix.Tuning.Common.Business;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    public abstract class PGLayoutUserControl : LayoutUserControl
    {
        public PGLayoutUserControl()
            : base()
        { }

        public PGLayoutUserControl(LoadLayoutFireTime aLoadLayoutFireTime)
            : base(aLoadLayoutFireTime)
        {
        }

        /// <summary>
        /// Returns true only for ProductModule.MPG, so these controls report no support for any
        /// other module.
        /// </summary>
        public override bool IsSupportedModule(TBaseCommon.ProductModule aModule)
        {
            return aModule == TBaseCommon.ProductModule.MPG;
        }
    }
}
