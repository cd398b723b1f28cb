/*
 * Exposes the tab header control as a non-shared MEF export of ITabHeaderView, creating a new
 * instance for each import.
 */
using System.ComponentModel.Composition;
using System.Waf.Applications;
using System.Windows.Controls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    /// <summary>
    /// Interaction logic for TabHeaderView.xaml
    /// </summary>
    [Export(typeof(ITabHeaderView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    internal partial class TabHeaderView : UserControl, ITabHeaderView
    {
        [ImportingConstructor]
        public TabHeaderView()
        {
            InitializeComponent();
        }
        #region ITabHeaderView Members
        /// <summary>
        /// Forwards the interface's DataContext to the control's own, which makes the assigned view
        /// model the binding source.
        /// </summary>
        object IView.DataContext
        {
            get { return DataContext; }
            set { DataContext = value; }
        }
        #endregion
    }
}
