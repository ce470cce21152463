/*
 * Maps a bound boolean to Visibility so an element shows only when the value converts to false;
 * null or unconvertible input collapses it, and reverse binding is unsupported.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Galbemex.Services.Installer.EmbeddedUI.StandardPages
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class VisibleIfFalseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return Visibility.Collapsed;
            }

            try
            {
                // For example 0 or "False" yields Visible, while 1 or "true" yields Collapsed.
                return System.Convert.ToBoolean(value) == false ? Visibility.Visible : Visibility.Collapsed;
            }
            catch (Exception)
            {
                return Visibility.Collapsed;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
