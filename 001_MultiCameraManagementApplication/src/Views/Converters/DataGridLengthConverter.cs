/*
 * Converts between a numeric column width and a WPF DataGridLength, so a double property can drive
 * a DataGrid column width.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace MultiCameraManagementApplication.Views.Converters
{
    public class DataGridLengthConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is unboxed as a double, so a null or any other type throws instead of
            // converting.
            return new DataGridLength((double)value);
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the numeric part comes back, and the unit is dropped: a star width of 2*
            // returns 2.0.
            return ((DataGridLength)value).Value;
        }
    }
}
