using System.Windows;
using System.Windows.Controls;
using Torritix.Tuning.Common.Business;

namespace Torritix.Tuning.Common.Presentation.CommonControls
{
    /// <summary>
    /// When a layout control loads its layout by itself.
    /// </summary>
    public enum LoadLayoutFireTime
    {
        OnLoaded
    }

    /// <summary>
    /// A user control whose layout is loaded, saved and restored through its Do* methods; save and
    /// restore act only for the modules it supports.
    /// </summary>
    public abstract class LayoutUserControl : UserControl
    {
        #region============Constructors============

        /// <summary>
        /// Leaves loading the layout to the caller.
        /// </summary>
        public LayoutUserControl()
        {
        }

        /// <summary>
        /// With OnLoaded, the layout is loaded the first time the control is loaded.
        /// </summary>
        public LayoutUserControl(LoadLayoutFireTime aLoadLayoutFireTime)
        {
            if (aLoadLayoutFireTime == LoadLayoutFireTime.OnLoaded)
                Loaded += OnFirstLoaded;
        }

        #endregion


        #region============Methods============

        public abstract bool IsSupportedModule(TBaseCommon.ProductModule aModule);

        public bool LoadLayout()
        {
            return DoLoadLayout();
        }

        public bool SaveLayout(TBaseCommon.ProductModule aModule)
        {
            return IsSupportedModule(aModule) && DoSaveLayout();
        }

        public bool RestoreLayout(TBaseCommon.ProductModule aModule)
        {
            return IsSupportedModule(aModule) && DoRestoreLayout();
        }

        protected abstract bool DoSaveLayout();

        protected abstract bool DoLoadLayout();

        protected abstract bool DoRestoreLayout();

        private void OnFirstLoaded(object sender, RoutedEventArgs e)
        {
            Loaded -= OnFirstLoaded;
            LoadLayout();
        }

        #endregion
    }
}
