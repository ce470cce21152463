/*
 * Maps a PackageAction to a nullable bool and back, so a binding can treat Install as true and
 * every other action as false.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Galbemex.Services.ApplicationChainer.Pages
{
    [ValueConversion(typeof(PackageAction), typeof(bool?))]
    public class PackageActionInstallConverter : IValueConverter
    {
        #region IValueConverter Members

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is PackageAction)
            {
                PackageAction action = (PackageAction)value;
                if (action == PackageAction.Install)
                {
                    return true;
                }
            }

            // Null, values that are not a PackageAction, and every action other than Install all
            // give false.
            return false;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null && value is bool?)
            {
                bool? b = (bool?)value;
                if (b == true)
                {
                    return PackageAction.Install;
                }
            }

            // Only true maps back to Install; false, null or any other value becomes None, never
            // Uninstall.
            return PackageAction.None;
        }

        #endregion
    }
}
