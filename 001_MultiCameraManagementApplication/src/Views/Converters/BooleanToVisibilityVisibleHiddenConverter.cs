/*
 * Maps a boolean to Visible or Hidden instead of Collapsed, so a hidden element still keeps its
 * layout space in WPF.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace MultiCameraManagementApplication.Views.Converters
{
    /// <summary>
    /// visibleとhiddenの切替えに変換するコンバーター
    /// </summary>
    public class BooleanToVisibilityVisibleHiddenConverter : IValueConverter
    {
        /// <summary>
        /// ブール型から可視性へ変換
        /// </summary>
        /// <inheritdoc/>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or any other non-boolean value is treated as hidden.
            if (value is not bool boolValue)
            {
                return Visibility.Hidden;
            }

            return boolValue ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// 可視性からブール型へ変換
        /// </summary>
        /// <inheritdoc/>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only Visible maps back to true; Hidden, Collapsed and non-Visibility values give
            // false.
            return value is Visibility visibility ? visibility == Visibility.Visible : false;
        }
    }
}
