using System;
using System.ComponentModel.Composition.Hosting;
using System.Windows;
using Torritix.Tuning.Common.Business;
using Torritix.Tuning.Common.Presentation.CommonControls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;
using Torritix.Tuning.SQLSvr.Domain.ManagePlanGuide;
using Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views;

namespace Torritix.Tuning.SQLSvr.PlanGuideExample
{
    /// <summary>
    /// A plan guide row of the home view's grid.
    /// </summary>
    public class PlanGuideDataModel
    {
        public string Name { get; set; }

        public TPGBoolStatus IsEnabled { get; set; }

        public TPlanGuideStatus ValidateStatus { get; set; }

        public TScopeType ScopeType { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Does the caller's part: composes the views through MEF, shows the home view with two rows,
    /// and saves its layout for the MPG module when the window closes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var app = new Application();
            var container = new CompositionContainer(new AssemblyCatalog(typeof(HomeView).Assembly));
            IHomeView homeView = container.GetExportedValue<IHomeView>();
            homeView.DataContext = new
            {
                PlanGuides = new[]
                {
                    new PlanGuideDataModel { Name = "PG_Orders", IsEnabled = TPGBoolStatus.True, ScopeType = TScopeType.Object },
                    new PlanGuideDataModel { Name = "PG_Customers", IsEnabled = TPGBoolStatus.False, ValidateStatus = TPlanGuideStatus.ValidateError,
                        ScopeType = TScopeType.SQL, Message = "The plan guide could not be validated." }
                }
            };
            var window = new Window { Title = "Plan Guides", Content = homeView };
            window.Closing += (s, e) => ((LayoutUserControl)homeView).SaveLayout(TBaseCommon.ProductModule.MPG);
            app.Run(window);
        }
    }
}
