/*
 * Provides the target database operation view for plan guides as a non-shared MEF export of
 * IPGTargetDBOperationView.
 */
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;
using System.ComponentModel.Composition;
using System.Waf.Applications;
using System.Windows.Controls;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    /// <summary>
    /// Interaction logic for PGTargetDBOperationView.xaml
    /// </summary>
    [Export(typeof(IPGTargetDBOperationView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal partial class PGTargetDBOperationView : UserControl, IPGTargetDBOperationView
    {
        [ImportingConstructor]
        public PGTargetDBOperationView()
        {
            InitializeComponent();
        }
        #region IPGTargetDBOperationView Members
        /// <summary>
        /// Routes IView.DataContext to the UserControl's DataContext, so the view model handed over
        /// through the interface drives the XAML bindings.
        /// </summary>
        object IView.DataContext
        {
            get { return DataContext; }
            set { DataContext = value; }
        }
        #endregion
    }
}
