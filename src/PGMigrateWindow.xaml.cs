/*
 * Declares the migrate window, exported to MEF as IPGMigrateView with a new instance per import.
 * Like the import window, it exposes the window's cancelable Closing event through the interface,
 * so a presenter can react to the close or stop it.
 */
using System.ComponentModel.Composition;

using Torritix.Tuning.Common.Presentation.FrameworkControls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;
using System.ComponentModel;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IPGMigrateView)), PartCreationPolicy(CreationPolicy.NonShared)]
    internal partial class PGMigrateWindow : BaseWindow, IPGMigrateView
    {
        public PGMigrateWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards interface subscriptions to the inherited Closing event; removing a handler
        /// through the interface unsubscribes it from the window as well.
        /// </summary>
        event CancelEventHandler IPGMigrateView.Closing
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
