/*
 * Declares the operation result view, exported to MEF as a new instance per import. It also holds
 * two one-way converters that turn a plan guide status into display text and a brush. Both
 * converters treat the same seven failure statuses as errors.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows;
using System.Globalization;

using Torritix.Tuning.SQLSvr.Applications.ManagePlanGuide.Views;
using Torritix.Tuning.SQLSvr.Domain.ManagePlanGuide;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    [Export(typeof(IPGOperationResultView))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class PGOperationResultView : UserControl, IPGOperationResultView
    {
        [ImportingConstructor]
        public PGOperationResultView()
        {
            InitializeComponent();
        }
    }

    //display the status with error message
    internal class StatusConverter : IValueConverter
    {
        /// <summary>
        /// Returns the string "Error" for any of the seven failure statuses. Any other value,
        /// including a status that is not a failure and a value that is not a TPlanGuideStatus, is
        /// returned unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //format status
            if (value is TPlanGuideStatus)
            {
                // The failure cases must match the list in StatusToColorConverter, or the text and
                // its color will disagree.
                switch ((TPlanGuideStatus)value)
                {
                    case TPlanGuideStatus.CreateFailed:
                    case TPlanGuideStatus.DeleteFailed:
                    case TPlanGuideStatus.DisableFailed:
                    case TPlanGuideStatus.EnableFailed:
                    case TPlanGuideStatus.ImportDirectFailed:
                    case TPlanGuideStatus.ImportImportFailed:
                    case TPlanGuideStatus.ImportReadFailed:
                        return "Error";
                }
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; a two-way binding that writes back through this converter throws.
            throw new NotImplementedException();
        }
    }

    //show color by status value
    internal class StatusToColorConverter : IValueConverter
    {
        /// <summary>
        /// Uses the same seven failure statuses as StatusConverter and returns a red brush for
        /// them.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is TPlanGuideStatus)
            {
                switch ((TPlanGuideStatus)value)
                {
                    case TPlanGuideStatus.CreateFailed:
                    case TPlanGuideStatus.DeleteFailed:
                    case TPlanGuideStatus.DisableFailed:
                    case TPlanGuideStatus.EnableFailed:
                    case TPlanGuideStatus.ImportDirectFailed:
                    case TPlanGuideStatus.ImportImportFailed:
                    case TPlanGuideStatus.ImportReadFailed:
                        return System.Windows.Media.Brushes.Red;
                }
            }

            // Every other input, including null, gets the system control text brush, so the text
            // follows the system colors.
            return SystemColors.ControlTextBrush;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Like StatusConverter, this converter is one-way; writing back throws
            // NotImplementedException.
            throw new NotImplementedException();
        }
    }
}
