// Stand-in for DevExpress's bars (served by no registry here), built on WPF's own controls: the
// bar manager arranges its bars as a docking panel does, and a bar is a WPF tool bar.
using System.Windows.Controls;
using DevExpress.Xpf.Docking;

namespace DevExpress.Xpf.Bars
{
    public class BarManager : LayoutDockPanel
    {
    }

    public class Bar : ToolBar
    {
    }
}
