using System.ComponentModel;
using System.Waf.Applications;

namespace Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views
{
    public interface IDeletePlanGuideView : IView { }

    public interface IDescView : IView { }

    /// <summary>
    /// The plan-guide list, whose grid can show and hide its filter panel.
    /// </summary>
    public interface IHomeView : IView
    {
        void ShowFilterPanel();

        void HideFilterPanel();

        bool ActualShowFilterPanel { get; }
    }

    public interface IManagePlanGuideMainView : IView { }

    /// <summary>
    /// Closing lets the caller cancel closing the window.
    /// </summary>
    public interface IPGImportView : IView
    {
        event CancelEventHandler Closing;
    }

    public interface IPGMigrateView : IView
    {
        event CancelEventHandler Closing;
    }

    public interface IPGOperationResultView : IView { }

    public interface IPGTargetDBOperationView : IView { }

    public interface ITabHeaderView : IView { }

    public interface IExportView : IView { }

    public interface IScopeObjectScriptView : IView { }
}
