/*
 * Extends the message template selector for plan guide detail grids, choosing by the row's data
 * model flags instead of by the cell value.
 */
using System.Windows;
using DevExpress.Xpf.Grid;
using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.DataModels;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    public class PGDetailMsgEditorsTemplateSelector : MsgEditorsTemplateSelector
    {
        private DataTemplate FTextWithButtonDataTemplate;
        public DataTemplate TextWithButtonDataTemplate
        {
            get => FTextWithButtonDataTemplate;
            set => FTextWithButtonDataTemplate = value;
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var cellData = (GridCellData)item;
            // Rows that are not PlanGuideInfoDataModel get DefaultTemplate. Message style is
            // checked first, so a row with both flags set gets MsgEditorTemplate rather than the
            // button template.
            var dataRow = cellData.RowData.Row as PlanGuideInfoDataModel;
            if(dataRow != null)
            {
                if (dataRow.IsMessageStyle) return MsgEditorTemplate;
                if (dataRow.IsShowDetailIcon) return TextWithButtonDataTemplate;
            }
            return DefaultTemplate;
        }
    }
}
