/*
 * Declares the user control exported to MEF as the description view, with a new instance per
 * import. Its content comes entirely from its XAML.
 */
using System.Windows.Controls;
using System.ComponentModel.Composition;

using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IDescView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class DescView : UserControl, IDescView
    {
        [ImportingConstructor]
        public DescView()
        {
            InitializeComponent();
        }
    }
}
