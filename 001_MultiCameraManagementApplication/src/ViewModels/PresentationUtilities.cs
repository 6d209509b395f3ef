/*
 * Static helpers that put state values into display form and sort a view list by a property named
 * at run time.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using MultiCameraManagementApplication.Models.States;

namespace MultiCameraManagementApplication.ViewModels
{
    /// <summary>
    /// 画面表示用の変換処理
    /// </summary>
    public static class PresentationUtilities
    {
        /// <summary>
        /// MACアドレスを2桁ごとにコロンで区切った表示用の文字列にする
        /// </summary>
        public static string ConvertMacAddressForDisplay(string macAddress)
        {
            // Non-hex characters are dropped first, so "00-80-45-ab-cd-ef" gives twelve digits and
            // then "00:80:45:ab:cd:ef"; letter case is kept.
            var digits = new string((macAddress ?? string.Empty).Where(Uri.IsHexDigit).ToArray());
            if (digits.Length != 12)
            {
                // Input that does not reduce to exactly twelve hex digits is shown as given, and
                // null is shown as an empty string.
                return macAddress ?? string.Empty;
            }
            return string.Join(":", Enumerable.Range(0, 6).Select(i => digits.Substring(i * 2, 2)));
        }

        /// <summary>
        /// コントローラー内のカメラ番号を表示用の文字列にする
        /// </summary>
        public static string ConvertNumberInControllerToString(int number)
        {
            return number.ToString();
        }

        /// <summary>
        /// 一覧を指定された列と方向で並べ替える
        /// </summary>
        public static ObservableCollection<T> ExecuteListSort<T>(ListSortInfomation sort, ObservableCollection<T> list)
        {
            // An unknown SortPath returns the same list object, unsorted.
            var property = typeof(T).GetProperty(sort.SortPath);
            if (property == null)
            {
                return list;
            }
            // Values are compared by the default comparer of their runtime type, so equal keys
            // keep their order, and a type that cannot be compared throws when the new collection
            // is filled.
            var sorted = sort.SortDirection == ListSortDirection.Ascending
                ? list.OrderBy(d => property.GetValue(d))
                : list.OrderByDescending(d => property.GetValue(d));
            return new ObservableCollection<T>(sorted);
        }
    }
}
