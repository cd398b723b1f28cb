using System.Windows.Input;

namespace Torritix.Tuning.Common.Applications.DataModels
{
    /// <summary>
    /// A toolbar item: its name and the command it runs.
    /// </summary>
    public class BaseUIDataModel
    {
        public string Name { get; set; }

        public ICommand CommandAction { get; set; }
    }
}
