/*
 * Declares the import window, exported to MEF as IPGImportView with a new instance per import. It
 * passes the interface's Closing event through to the window's own Closing event, so a presenter
 * can see the close and cancel it.
 */
using System.ComponentModel.Composition;

using Torritix.Tuning.Common.Presentation.FrameworkControls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;
using System.ComponentModel;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IPGImportView)), PartCreationPolicy(CreationPolicy.NonShared)]
    internal partial class PGImportWindow : BaseWindow, IPGImportView
    {
        public PGImportWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Explicit interface event whose add and remove forward handlers to the inherited Closing
        /// event. Setting Cancel on the CancelEventArgs keeps the window open.
        /// </summary>
        event CancelEventHandler IPGImportView.Closing
        {
            add
            {
                this.Closing += value;
            }
            remove
            {
                this.Closing -= value;
            }
        }
    }
}
