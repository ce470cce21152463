/*
 * WPF value converter that turns a PackageStatus into the relative path of a status image: a
 * warning image for Canceled, an error image for Fail and a check mark for Success.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using Galbemex.Services.ApplicationChainer;
using Galbemex.Services.Installer.EmbeddedUI.Base;

namespace Galbemex.Services.ApplicationChainer.Pages
{
    [ValueConversion(typeof(PackageStatus), typeof(string))]
    public class PackageStatusImageConverter : System.Windows.Data.IValueConverter
    {
        private const string errorUri = "Resources/error_24x24.png";
        private const string warningUri = "Resources/warning.png";
        private const string checkMarkUri = "Resources/check_mark_24x24.png";

        #region IValueConverter Members

        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is PackageStatus)
            {
                var status = (PackageStatus)value;

                // The switch has no default, so status values without an image fall through to the
                // empty string below.
                switch (status)
                {
                    case PackageStatus.Canceled: 
                        return warningUri;
                    case PackageStatus.Fail: 
                        return errorUri;
                    case PackageStatus.Success: 
                        return checkMarkUri;
                }
            }
            // Also returned for null and for values that are not a PackageStatus, so those cases
            // are indistinguishable from unmapped statuses.
            return string.Empty;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
