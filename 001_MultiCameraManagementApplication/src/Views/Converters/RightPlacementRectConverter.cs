/*
 * Builds a Rect whose right edge sits at a given x coordinate, for placing an element to the left
 * of that point.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MultiCameraManagementApplication.Views.Converters
{
    public class RightPlacementRectConverter : IMultiValueConverter
    {
        /// <inheritdoc />
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double x = (double)values[0];
            double width = (double)values[1];
            // values[0] is the right-edge x and values[1] the width. Example: x 300 and width 120
            // give Rect(180, 0, 120, 0), which has zero height.
            return new Rect(x - width, 0, width, 0);
        }

        /// <inheritdoc />
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // One-way only: converting back always throws.
            throw new NotSupportedException();
        }
    }
}
