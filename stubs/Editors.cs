// Stand-in for DevExpress's TextEdit (served by no registry here), built on WPF's TextBox: the
// editor that the grids' cell templates show a value in.
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public class TextEdit : TextBox
    {
    }
}
