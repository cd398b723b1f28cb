// Stand-in for DevExpress's DockLayoutManager (served by no registry here), built on WPF's
// DockPanel: its layout is the side and the order of each named element that it holds.
using System;
using System.Collections.Generic;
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
            LayoutLines.Write(aStream, Children.OfType<FrameworkElement>().Where(c => c.Name != "").Select(c => c.Name + "=" + GetDock(c)));
        }

        public void RestoreLayoutFromStream(Stream aStream)
        {
            int index = 0;
            foreach (string[] parts in LayoutLines.Read(aStream))
            {
                FrameworkElement child = Children.OfType<FrameworkElement>().FirstOrDefault(c => c.Name == parts[0]);
                if (child == null)
                    continue;
                SetDock(child, (Dock)Enum.Parse(typeof(Dock), parts[1]));
                Children.Remove(child);
                Children.Insert(index++, child);
            }
        }
    }

    /// <summary>
    /// Writes and reads a layout as "Name=Value" lines.
    /// </summary>
    internal static class LayoutLines
    {
        public static void Write(Stream aStream, IEnumerable<string> aLines)
        {
            using (var writer = new StreamWriter(aStream))
            {
                foreach (string line in aLines)
                    writer.WriteLine(line);
            }
        }

        public static IEnumerable<string[]> Read(Stream aStream)
        {
            using (var reader = new StreamReader(aStream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    yield return line.Split('=');
            }
        }
    }
}
