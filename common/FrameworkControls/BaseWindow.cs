using System.Windows;

namespace Torritix.Tuning.Common.Presentation.FrameworkControls
{
    /// <summary>
    /// The window that the product's dialog windows derive from.
    /// </summary>
    public class BaseWindow : Window
    {
    }
}
