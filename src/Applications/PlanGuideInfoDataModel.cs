namespace Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.DataModels
{
    /// <summary>
    /// A row of a plan guide's description: a name and its value, shown as a message or with a
    /// detail button where the flags say so.
    /// </summary>
    public class PlanGuideInfoDataModel
    {
        public string Name { get; set; }

        public string Value { get; set; }

        public bool IsMessageStyle { get; set; }

        public bool IsShowDetailIcon { get; set; }
    }
}
