/*
 * WPF binding converters that turn plan guide states into grid visuals. They produce validation
 * icons and tooltips from a pair of enable and validation statuses, a checkbox flag from the
 * enable status and back, an error icon for failed operations, and display text for the scope
 * type. Most parse their input through its string form, so either an enum value or a matching name
 * string works.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Torritix.Tuning.SQLSvr.Domain.ManagePlanGuide;

namespace Torritix.Tuning.SQLSvr.Presentation.ManagePlanGuide.Views
{
    /// <summary>
    /// Multi-binding converter whose first bound value is the enable status and whose second is the
    /// validation status.
    /// </summary>
    public class ValidateImageConverter : IMultiValueConverter
    {
        /// <summary>
        /// Loaded once per converter instance from the common image resource dictionary; the keys
        /// looked up below must exist there.
        /// </summary>
        ResourceDictionary commonImages;

        public ValidateImageConverter()
        {
            commonImages = new ResourceDictionary();
            commonImages.Source = new Uri("pack://application:,,,/Torritix.Tuning.Common.Presentation;component/Resources/ImageResources.xaml");
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Any number of bound values other than two yields an empty image rather than an
            // exception.
            if (values == null || values.Length != 2) return new BitmapImage();

            TPGBoolStatus currentBoolStatus;
            // If parsing fails, the out variable keeps the enum's default value and is compared as
            // that value.
            Enum.TryParse<TPGBoolStatus>(values[0].ToString(), out currentBoolStatus);

            TPlanGuideStatus currentValidateStatus;
            Enum.TryParse<TPlanGuideStatus>(values[1].ToString(), out currentValidateStatus);

            // Enabled and valid needs no marker. Disabled but valid shows the invalid icon, and a
            // validation error shows the unknown icon whatever the enable status is.
            if (currentBoolStatus == TPGBoolStatus.True && currentValidateStatus == TPlanGuideStatus.Valid)
            {
                return new BitmapImage();
            }
            if (currentBoolStatus == TPGBoolStatus.False && currentValidateStatus == TPlanGuideStatus.Valid)
            {
                return commonImages["qso_InvalidPlanGuide"];
            }
            if (currentValidateStatus == TPlanGuideStatus.ValidateError)
            {
                return commonImages["qso_UnknowValidPlanGuide"];
            }
            return new BitmapImage();
        }

        /// <summary>
        /// The conversion is one-way only; binding back throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Maps the three-state enable status to a checkbox bool: only True checks the box, and Unknown
    /// or unparsable input leaves it unchecked.
    /// </summary>
    public class EnableCheckBoxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return false;

            TPGBoolStatus currentBoolStatus;
            Enum.TryParse<TPGBoolStatus>(value.ToString(), out currentBoolStatus);

            switch (currentBoolStatus)
            {
                case TPGBoolStatus.True:
                    return true;
                case TPGBoolStatus.False:
                    return false;
                case TPGBoolStatus.Unknown:
                default:
                    return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Writing back gives Unknown only for null; false or unparsable text such as "yes"
            // becomes False.
            if (value == null) return TPGBoolStatus.Unknown;

            bool tempValue;
            bool.TryParse(value.ToString(), out tempValue);
            if (tempValue) return TPGBoolStatus.True;
            return TPGBoolStatus.False;
        }
    }

    /// <summary>
    /// Its conditions match those of ValidateImageConverter one for one, so the tooltip text always
    /// agrees with the icon shown.
    /// </summary>
    public class ValidateToolTipConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Null means no tooltip is shown.
            if (values == null || values.Length != 2) return null;

            TPGBoolStatus currentBoolStatus;
            Enum.TryParse<TPGBoolStatus>(values[0].ToString(), out currentBoolStatus);

            TPlanGuideStatus currentValidateStatus;
            Enum.TryParse<TPlanGuideStatus>(values[1].ToString(), out currentValidateStatus);

            if (currentBoolStatus == TPGBoolStatus.True && currentValidateStatus == TPlanGuideStatus.Valid)
            {
                return null;
            }
            if (currentBoolStatus == TPGBoolStatus.False && currentValidateStatus == TPlanGuideStatus.Valid)
            {
                return "It is an invalid plan guide";
            }
            if (currentValidateStatus == TPlanGuideStatus.ValidateError)
            {
                return "Unknown: have not be validated or failed to validate";
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Shows the error icon for the six error statuses listed below; every other status, and null,
    /// gets an empty image.
    /// </summary>
    public class MessageImageConverter : IValueConverter
    {
        ResourceDictionary commonImages;

        public MessageImageConverter()
        {
            commonImages = new ResourceDictionary();
            commonImages.Source = new Uri("pack://application:,,,/Torritix.Tuning.Common.Presentation;component/Resources/ImageResources.xaml");
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return new BitmapImage();
            TPlanGuideStatus currentValidateStatus;
            Enum.TryParse<TPlanGuideStatus>(value.ToString(), out currentValidateStatus);

            if (currentValidateStatus == TPlanGuideStatus.ValidateError ||
                currentValidateStatus == TPlanGuideStatus.NotFoundError ||
                currentValidateStatus == TPlanGuideStatus.ImportError ||
                currentValidateStatus == TPlanGuideStatus.V10VersionError ||
                currentValidateStatus == TPlanGuideStatus.V12VersionError ||
                currentValidateStatus == TPlanGuideStatus.DuplicateError)
            {
                // Read from the same image dictionary source that ValidateImageConverter loads.
                return commonImages["qso_MessageError"];
            }
            return new BitmapImage();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Turns a scope type into its display text. Input that is not a TScopeType, including null,
    /// gives an empty string, while an enum value outside the four listed throws.
    /// </summary>
    public class ScopeTypeToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var result = string.Empty;
            if (value is TScopeType)
            {
                switch ((TScopeType)value)
                {
                    case TScopeType.Unknown:
                        result = "Unknown";
                        break;
                    case TScopeType.Object:
                        result = "Object";
                        break;
                    case TScopeType.SQL:
                        result = "SQL";
                        break;
                    case TScopeType.Template:
                        result = "Template";
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
