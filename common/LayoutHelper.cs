using System;
using System.IO;
using System.Resources;
using System.Text;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;

namespace Torritix.Tuning.Common.Presentation
{
    /// <summary>
    /// Saves the layouts of the dock, grid and bar controls per user, a file for each key in the
    /// user's local application data, and loads them back; with no saved layout, a load takes the
    /// default stored under the key in the given resources.
    /// </summary>
    public static class LayoutHelper
    {
        #region============Methods============

        public static bool SaveLayout(DockLayoutManager aControl, string aKey) => Save(aControl.SaveLayoutToStream, aKey);

        public static bool SaveLayout(GridControl aControl, string aKey) => Save(aControl.SaveLayoutToStream, aKey);

        public static bool SaveLayout(BarManager aControl, string aKey) => Save(aControl.SaveLayoutToStream, aKey);

        public static bool LoadLayout(DockLayoutManager aControl, ResourceManager aResources, string aKey) => Load(aControl.RestoreLayoutFromStream, aResources, aKey);

        public static bool LoadLayout(GridControl aControl, ResourceManager aResources, string aKey) => Load(aControl.RestoreLayoutFromStream, aResources, aKey);

        public static bool LoadLayout(BarManager aControl, ResourceManager aResources, string aKey) => Load(aControl.RestoreLayoutFromStream, aResources, aKey);

        /// <summary>
        /// Deletes the saved layout, so that the next load takes the default.
        /// </summary>
        public static bool DeleteLayout(string aKey)
        {
            try
            {
                string file = GetLayoutFile(aKey);
                if (File.Exists(file))
                    File.Delete(file);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool Save(Action<Stream> aSave, string aKey)
        {
            try
            {
                string file = GetLayoutFile(aKey);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (Stream stream = File.Create(file))
                    aSave(stream);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool Load(Action<Stream> aRestore, ResourceManager aResources, string aKey)
        {
            try
            {
                string file = GetLayoutFile(aKey);
                using (Stream stream = File.Exists(file) ? File.OpenRead(file) : (Stream)new MemoryStream(Encoding.UTF8.GetBytes(aResources.GetString(aKey))))
                    aRestore(stream);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string GetLayoutFile(string aKey)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Torritix", "Tuning", "Layouts", aKey + ".layout");
        }

        #endregion
    }
}
