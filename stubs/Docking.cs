// Stand-in for DevExpress's DockLayoutManager (served by no registry here), built on WPF's
// DockPanel: its layout is the side and the order of each named element that it holds.
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking
{
    public class DockLayoutManager : LayoutDockPanel
    {
    }

    /// <summary>
    /// A DockPanel that saves and restores the dock side and order of its named children, one
    /// "Name=Side" line each.
    /// </summary>
    public class LayoutDockPanel : DockPanel
    {
        public void SaveLayoutToStream(Stream aStream)
        {
            using (var writer = new StreamWriter(aStream))
            {
                foreach (FrameworkElement child in Children.OfType<FrameworkElement>().Where(c => c.Name != ""))
                    writer.WriteLine(child.Name + "=" + GetDock(child));
            }
        }

        public void RestoreLayoutFromStream(Stream aStream)
        {
            using (var reader = new StreamReader(aStream))
            {
                int index = 0;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split('=');
                    FrameworkElement child = Children.OfType<FrameworkElement>().FirstOrDefault(c => c.Name == parts[0]);
                    if (child == null)
                        continue;
                    SetDock(child, (Dock)Enum.Parse(typeof(Dock), parts[1]));
                    Children.Remove(child);
                    Children.Insert(index++, child);
                }
            }
        }
    }
}
