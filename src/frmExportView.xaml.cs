/*
 * Declares the export window, exported to MEF as IExportView with a new instance for each import.
 * All of its content comes from its XAML.
 */
using System.ComponentModel.Composition;

using Torritix.Tuning.Common.Presentation.FrameworkControls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IExportView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class frmExportView : BaseWindow, IExportView
    {
        [ImportingConstructor]
        public frmExportView()
        {
            InitializeComponent();
        }
    }
}
