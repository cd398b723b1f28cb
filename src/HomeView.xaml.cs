/*
 * Provides the main plan guide screen, exported to MEF as a new instance per import. It lets
 * callers show or hide the grid's search panel. It saves, loads and restores the layout of three
 * parts: the dock, the grid and the toolbar. It also turns a checkbox click into the toolbar's
 * enable or disable command for the selected rows.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using System.Windows;

using Torritix.Tuning.Common.Applications.DataModels;
using Torritix.Tuning.Common.Presentation;
using Torritix.Tuning.Common.Presentation.CommonControls;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IHomeView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class HomeView : PGLayoutUserControl, IHomeView
    {
        #region============Consts & Fields============

        /// <summary>
        /// These three keys pair each layout-managed control with its stored layout; save, load and
        /// restore must use the same key for each control.
        /// </summary>
        private const string C_Layout_Docking = "PGMainDock";
        private const string C_Layout_Grid = "PGMainGrid";
        private const string C_Layout_BarManager = "PGMainToolBar";

        #endregion


        #region============Constructors============
        //ImportingConstructor for injecting Import
        [ImportingConstructor]
        public HomeView()
            : base(LoadLayoutFireTime.OnLoaded)
        {
            InitializeComponent();
        }

        #endregion


        #region============Methods============

        /// <summary>
        /// The grid inside the main view may have filter, after switching the main menu back
        /// to the plan guide, the filter panel will be lost. Call this method to force the
        /// control to show the filter panel.
        /// </summary>
        public void ShowFilterPanel()
        {
            // Runs the grid's own show-search-panel command rather than setting a property, so the
            // panel comes back the same way a user would open it.
            this.pgView.Commands.ShowSearchPanel.Execute(null);
        }

        /// <summary>
        /// Counterpart to ShowFilterPanel; runs the grid's hide-search-panel command.
        /// </summary>
        public void HideFilterPanel()
        {
            this.pgView.Commands.HideSearchPanel.Execute(null);
        }

        /// <summary>
        /// Reads the grid's current panel state, so a caller can record it before leaving and call
        /// ShowFilterPanel again on return.
        /// </summary>
        public bool ActualShowFilterPanel
        {
            get
            {
                return this.pgView.ActualShowSearchPanel;
            }
        }

        /// <summary>
        /// Save layout
        /// </summary>
        protected override bool DoSaveLayout()
        {
            // All three saves run before any result is checked, so one failure does not skip the
            // others. For example, if the dock save fails, the grid and toolbar are still saved
            // and the method returns false.
            bool bln1 = LayoutHelper.SaveLayout(this.dockMain, C_Layout_Docking);
            bool bln2 = LayoutHelper.SaveLayout(this.gridMain, C_Layout_Grid);
            bool bln3 = LayoutHelper.SaveLayout(this.barManager, C_Layout_BarManager);

            // True only when all three steps succeeded; the same pattern is used in DoLoadLayout
            // and DoRestoreLayout.
            if (bln1 && bln2)
                return bln3;
            return false;
        }

        /// <summary>
        /// Load layout
        /// </summary>
        protected override bool DoLoadLayout()
        {
            // Each load passes the resource manager of rcLayout as well as the control's key; all
            // three loads run before their results are combined.
            bool bln1 = LayoutHelper.LoadLayout(this.dockMain, rcLayout.ResourceManager, C_Layout_Docking);
            bool bln2 = LayoutHelper.LoadLayout(this.gridMain, rcLayout.ResourceManager, C_Layout_Grid);
            bool bln3 = LayoutHelper.LoadLayout(this.barManager, rcLayout.ResourceManager, C_Layout_BarManager);
            if (bln1 && bln2)
                return bln3;
            return false;
        }

        /// <summary>
        /// Restore layout by deleting the saved one
        /// </summary>
        protected override bool DoRestoreLayout()
        {
            // Deletes each stored layout by its key; all three deletes run even if an earlier one
            // fails.
            bool bln1 = LayoutHelper.DeleteLayout(C_Layout_Docking);
            bool bln2 = LayoutHelper.DeleteLayout(C_Layout_Grid);
            bool bln3 = LayoutHelper.DeleteLayout(C_Layout_BarManager);
            if (bln1 && bln2)
                return bln3;
            return false;
        }

        #endregion

        /// <summary>
        /// Mirrors the checkbox state onto the selected plan guides by finding the toolbar item by
        /// name and running its command, but only if that command can execute.
        /// </summary>
        private void chkEnable_Click(object sender, RoutedEventArgs e)
        {
            CheckBox mychk = sender as CheckBox;

            if (mychk != null)
            {
                // The toolbar's item links are searched by name, so the names "btnEnable" and
                // "btnDisable" must match the toolbar's item names.
                ObservableCollection<BaseUIDataModel> mycoll = this.mainBar.BarItemLinks;

                if (mychk.IsChecked == true)
                {
                    // Does nothing when no grid rows are selected or the toolbar has no item list.
                    if (mycoll != null && this.pgView.SelectedRows.Count > 0)
                    {
                        //find btn enable
                        BaseUIDataModel btnEnable = null;
                        foreach (var item in mycoll)
                        {
                            if (item.Name == "btnEnable")
                            {
                                btnEnable = item;
                                break;
                            }
                        }

                        // CanExecute is checked first, so a click while enabling is not allowed
                        // leaves the selected rows unchanged.
                        if (btnEnable.CommandAction.CanExecute(null))
                        {
                            btnEnable.CommandAction.Execute(null);
                        }
                    }
                }
                else
                {
                    // IsChecked is a nullable bool, so this check keeps the indeterminate (null)
                    // state from running either command.
                    if (mychk.IsChecked == false)
                    {
                        if (mycoll != null && this.pgView.SelectedRows.Count > 0)
                        {
                            //find btn disable
                            BaseUIDataModel btnDisable = null;
                            foreach (var item in mycoll)
                            {
                                if (item.Name == "btnDisable")
                                {
                                    btnDisable = item;
                                    break;
                                }
                            }

                            if (btnDisable.CommandAction.CanExecute(null))
                            {
                                btnDisable.CommandAction.Execute(null);
                            }
                        }
                    }
                }
            }

        }
    }
}
