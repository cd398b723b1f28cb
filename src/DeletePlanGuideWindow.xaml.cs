/*
 * Declares the window exported to MEF as the delete-plan-guide view; each import gets a fresh
 * instance because the part is not shared. Its content comes from its XAML.
 */
using Torritix.Tuning.Common.Presentation.FrameworkControls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;
using System.ComponentModel.Composition;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IDeletePlanGuideView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class DeletePlanGuideWindow : BaseWindow, IDeletePlanGuideView
    {
        [ImportingConstructor]
        public DeletePlanGuideWindow()
        {
            InitializeComponent();
        }
    }
}
