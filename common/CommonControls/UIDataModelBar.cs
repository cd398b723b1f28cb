/*
 * Fills a tool bar from toolbar models. Assigning BarItemLinks hands the collection to
 * ItemsSource, and the constructor's template turns each model into a button showing its Name and
 * running its CommandAction.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Bars;
using Torritix.Tuning.Common.Applications.DataModels;

namespace Torritix.Tuning.Common.Presentation.CommonControls
{
    /// <summary>
    /// A bar that shows each of its BarItemLinks as a button running the item's CommandAction.
    /// </summary>
    public class UIDataModelBar : Bar
    {
        /// <summary>
        /// The callback copies each new value, null included, into ItemsSource, so replacing the
        /// collection replaces the buttons.
        /// </summary>
        public static readonly DependencyProperty BarItemLinksProperty = DependencyProperty.Register(
            nameof(BarItemLinks), typeof(ObservableCollection<BaseUIDataModel>), typeof(UIDataModelBar),
            new PropertyMetadata((d, e) => ((UIDataModelBar)d).ItemsSource = (ObservableCollection<BaseUIDataModel>)e.NewValue));

        public UIDataModelBar()
        {
            var button = new FrameworkElementFactory(typeof(Button));
            // These bindings name no source, so each one reads from the model that the button
            // stands for.
            button.SetBinding(ContentControl.ContentProperty, new Binding(nameof(BaseUIDataModel.Name)));
            button.SetBinding(Button.CommandProperty, new Binding(nameof(BaseUIDataModel.CommandAction)));
            ItemTemplate = new DataTemplate { VisualTree = button };
        }

        public ObservableCollection<BaseUIDataModel> BarItemLinks
        {
            get => (ObservableCollection<BaseUIDataModel>)GetValue(BarItemLinksProperty);
            set => SetValue(BarItemLinksProperty, value);
        }
    }
}
