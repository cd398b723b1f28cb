/*
 * Picks the template for a DevExpress grid cell: cells with no visible text get DefaultTemplate,
 * and all other cells get MsgEditorTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    public class MsgEditorsTemplateSelector : DataTemplateSelector
    {
        private DataTemplate FDefaultTemplate;
        private DataTemplate FMsgEditorTemplate;

        public DataTemplate DefaultTemplate
        {
            get => FDefaultTemplate;
            set => FDefaultTemplate = value;
        }

        public DataTemplate MsgEditorTemplate
        {
            get => FMsgEditorTemplate;
            set => FMsgEditorTemplate = value;
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The hard cast expects the grid to pass GridCellData. A null value, or one whose text
            // is empty or only whitespace (e.g. "  "), falls back to DefaultTemplate.
            var cellData = (GridCellData)item;
            if (cellData.Value == null
                || string.IsNullOrWhiteSpace(cellData.Value.ToString()))
            {
                return DefaultTemplate;
            }

            return MsgEditorTemplate;
        }
    }
}
