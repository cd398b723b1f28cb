/*
 * Declares the window exported to MEF as the scope object script view, with a new instance for
 * each import. Its content is defined in XAML.
 */
using System.ComponentModel.Composition;

using Torritix.Tuning.Common.Presentation.FrameworkControls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IScopeObjectScriptView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class frmScopeObjectScriptView : BaseWindow, IScopeObjectScriptView
    {
        [ImportingConstructor]
        public frmScopeObjectScriptView()
        {
            InitializeComponent();
        }
    }
}
