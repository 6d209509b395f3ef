/*
 * Bindable base class that holds whether each device list column is shown and the order in which
 * the columns appear. Every setter goes through Prism's SetProperty, which stores the value and
 * raises PropertyChanged only when it differs, so bound views update only on real changes. Derived
 * classes set the starting order through InitializeColumnDisplayOrder.
 */
using System.Collections.Generic;
using System.Linq;
using MultiCameraManagementApplication.Models.States;
using Prism.Mvvm;

namespace MultiCameraManagementApplication.ViewModels
{
    /// <summary>
    /// 機器一覧の各列の表示状態と表示順を持つ基底クラス
    /// </summary>
    public class DeviceListColumnVisibility : BindableBase
    {
        private bool _isDateColumnVisible;
        private bool _isModelNameColumnVisible;
        private bool _isDeviceNameColumnVisible;
        private bool _isMacAddressVisible;
        private bool _isIPv4ColumnVisible;
        private bool _isFirmVersionColumnVisible;
        private bool _isLogStatusVisible;
        private bool _isDetailVisible;
        private bool _isRemoveDeviceColumnVisible;
        /// <summary>
        /// Starts empty, so no order is known until a derived class or a binding sets one.
        /// </summary>
        private List<ColumnDisplayOrder> _columnDisplayOrderList = new();

        public bool IsDateColumnVisible { get => _isDateColumnVisible; set => SetProperty(ref _isDateColumnVisible, value); }

        public bool IsModelNameColumnVisible { get => _isModelNameColumnVisible; set => SetProperty(ref _isModelNameColumnVisible, value); }

        public bool IsDeviceNameColumnVisible { get => _isDeviceNameColumnVisible; set => SetProperty(ref _isDeviceNameColumnVisible, value); }

        public bool IsMacAddressVisible { get => _isMacAddressVisible; set => SetProperty(ref _isMacAddressVisible, value); }

        public bool IsIPv4ColumnVisible { get => _isIPv4ColumnVisible; set => SetProperty(ref _isIPv4ColumnVisible, value); }

        public bool IsFirmVersionColumnVisible { get => _isFirmVersionColumnVisible; set => SetProperty(ref _isFirmVersionColumnVisible, value); }

        public bool IsLogStatusVisible { get => _isLogStatusVisible; set => SetProperty(ref _isLogStatusVisible, value); }

        public bool IsDetailVisible { get => _isDetailVisible; set => SetProperty(ref _isDetailVisible, value); }

        public bool IsRemoveDeviceColumnVisible { get => _isRemoveDeviceColumnVisible; set => SetProperty(ref _isRemoveDeviceColumnVisible, value); }

        /// <summary>
        /// 列の表示順
        /// </summary>
        public List<ColumnDisplayOrder> ColumnDisplayOrderList { get => _columnDisplayOrderList; set => SetProperty(ref _columnDisplayOrderList, value); }

        /// <summary>
        /// 指定された列の並びを表示順とする
        /// </summary>
        /// <param name="orderKeyList">表示する列の並び</param>
        protected void InitializeColumnDisplayOrder(List<DeviceListColmun> orderKeyList)
        {
            // Numbers the columns by position, so a list of three columns gets SortNumber 0, 1 and
            // 2 in the same order. A new list is always assigned, and lists compare by reference,
            // so PropertyChanged fires even when the order matches the old one. Changing the
            // existing list in place would raise no notification.
            ColumnDisplayOrderList = orderKeyList.Select((column, index) => new ColumnDisplayOrder { Column = column, SortNumber = index }).ToList();
        }
    }
}
