// Stand-in for DevExpress's grid (served by no registry here), built on WPF's DataGrid: a grid
// with a search panel that filters its rows, columns that hand their cell templates a
// GridCellData, a table view with the search panel's commands and the selected rows, and a
// layout of the columns' order and widths.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpf.Docking;

namespace DevExpress.Xpf.Grid
{
    public class GridControl : DockPanel
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            nameof(ItemsSource), typeof(IEnumerable), typeof(GridControl),
            new PropertyMetadata((d, e) => ((GridControl)d).ApplySearch()));

        private readonly TextBox FSearchPanel = new TextBox { Visibility = Visibility.Collapsed };
        private readonly DataGrid FGrid = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false, IsReadOnly = true };
        private readonly DataGridLengthConverter FLengthConverter = new DataGridLengthConverter();
        private TableView FView;

        public GridControl()
        {
            SetDock(FSearchPanel, Dock.Top);
            Children.Add(FSearchPanel);
            Children.Add(FGrid);
            FSearchPanel.TextChanged += (s, e) => ApplySearch();
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ObservableCollection<DataGridColumn> Columns => FGrid.Columns;

        public TableView View
        {
            get => FView;
            set
            {
                FView = value;
                FView.FGrid = this;
            }
        }

        internal IList SelectedItems => FGrid.SelectedItems;

        internal bool SearchPanelShown => FSearchPanel.Visibility == Visibility.Visible;

        /// <summary>
        /// Hiding the search panel clears its text, so that all rows show again.
        /// </summary>
        internal void ShowSearchPanel(bool aShow)
        {
            FSearchPanel.Visibility = aShow ? Visibility.Visible : Visibility.Collapsed;
            if (!aShow)
                FSearchPanel.Text = "";
        }

        /// <summary>
        /// Shows the rows of ItemsSource that match the search text, also after ItemsSource changes.
        /// </summary>
        private void ApplySearch()
        {
            FGrid.ItemsSource = ItemsSource;
            FGrid.Items.Filter = FSearchPanel.Text == "" ? null : (Predicate<object>)IsSearchMatch;
        }

        private bool IsSearchMatch(object aRow)
        {
            return Columns.OfType<GridColumn>().Any(c =>
                Convert.ToString(c.GetCellValue(aRow)).IndexOf(FSearchPanel.Text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Writes the columns in their display order, one "FieldName=Width" line each.
        /// </summary>
        public void SaveLayoutToStream(Stream aStream)
        {
            LayoutLines.Write(aStream, Columns.OfType<GridColumn>().OrderBy(c => c.DisplayIndex)
                .Select(c => c.FieldName + "=" + FLengthConverter.ConvertToInvariantString(c.Width)));
        }

        public void RestoreLayoutFromStream(Stream aStream)
        {
            int index = 0;
            foreach (string[] parts in LayoutLines.Read(aStream))
            {
                GridColumn column = Columns.OfType<GridColumn>().FirstOrDefault(c => c.FieldName == parts[0]);
                if (column == null)
                    continue;
                column.DisplayIndex = index++;
                column.Width = (DataGridLength)FLengthConverter.ConvertFromInvariantString(parts[1]);
            }
        }
    }

    public class TableView : DependencyObject
    {
        internal GridControl FGrid;

        public TableView()
        {
            Commands = new TableViewCommands(this);
        }

        public TableViewCommands Commands { get; }

        public bool ActualShowSearchPanel => FGrid.SearchPanelShown;

        public IList SelectedRows => FGrid.SelectedItems;
    }

    public class TableViewCommands
    {
        public TableViewCommands(TableView aView)
        {
            ShowSearchPanel = new ViewCommand(() => aView.FGrid.ShowSearchPanel(true));
            HideSearchPanel = new ViewCommand(() => aView.FGrid.ShowSearchPanel(false));
        }

        public ICommand ShowSearchPanel { get; }

        public ICommand HideSearchPanel { get; }

        private class ViewCommand : ICommand
        {
            private readonly Action FAction;

            public ViewCommand(Action aAction)
            {
                FAction = aAction;
            }

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object aParameter) => true;

            public void Execute(object aParameter) => FAction();
        }
    }

    /// <summary>
    /// A column of the row's FieldName; its cell template, or the one its selector picks, gets a
    /// GridCellData. A column with neither shows the value itself.
    /// </summary>
    public class GridColumn : DataGridTemplateColumn
    {
        public string FieldName { get; set; }

        internal object GetCellValue(object aRow)
        {
            return TypeDescriptor.GetProperties(aRow)[FieldName]?.GetValue(aRow);
        }

        /// <summary>
        /// The cell follows the row's field through a binding, so that a change to the row shows.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell aCell, object aDataItem)
        {
            var binding = new Binding(FieldName) { Source = aDataItem, Mode = BindingMode.OneWay };
            var presenter = new ContentPresenter { ContentTemplate = CellTemplate, ContentTemplateSelector = CellTemplateSelector };
            if (CellTemplate == null && CellTemplateSelector == null)
                presenter.SetBinding(ContentPresenter.ContentProperty, binding);
            else
            {
                var cellData = new GridCellData(new RowData(aDataItem));
                BindingOperations.SetBinding(cellData, GridCellData.ValueProperty, binding);
                presenter.Content = cellData;
            }
            return presenter;
        }
    }

    public class GridCellData : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(object), typeof(GridCellData));

        public GridCellData(RowData aRowData)
        {
            RowData = aRowData;
        }

        public object Value => GetValue(ValueProperty);

        public RowData RowData { get; }
    }

    public class RowData
    {
        public RowData(object aRow)
        {
            Row = aRow;
        }

        public object Row { get; }
    }
}
