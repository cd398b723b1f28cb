/*
 * Supplies the main plan guide management screen as a MEF export of IManagePlanGuideMainView. The
 * part is non-shared, so each import gets a new instance.
 */
using System.ComponentModel.Composition;
using System.Waf.Applications;
using System.Windows.Controls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    /// <summary>
    /// Interaction logic for ManagePlanGuideMainView.xaml
    /// </summary>
    [Export(typeof(IManagePlanGuideMainView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ManagePlanGuideMainView : UserControl, IManagePlanGuideMainView
    {
        [ImportingConstructor]
        public ManagePlanGuideMainView()
        {
            InitializeComponent();
        }

        #region IManagePlanGuideMainView Members

        /// <summary>
        /// This explicit interface property forwards to the control's own DataContext. A view model
        /// assigned through IView therefore becomes the source for the XAML bindings.
        /// </summary>
        object IView.DataContext
        {
            get => DataContext;
            set => DataContext = value;
        }

        #endregion
    }
}
