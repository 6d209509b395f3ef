/*
 * Serializable application settings that FileMiddleware saves and restores: display type, column
 * order, list-area visibility, and per-column visibility and widths. The initializers give an
 * empty order list, a visible list area and new item objects when nothing else is assigned.
 */
using MultiCameraManagementApplication.Models.States;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// アプリケーション構成ファイル
    /// </summary>
    public class ApplicationConfig
    {
        public ImageDisplayType DisplayType { get; set; }

        public List<ColumnDisplayOrder> RegisteredDeviceListColumnOrderList { get; set; } = new List<ColumnDisplayOrder>();

        public bool CameraListAreaVisibility { get; set; } = true;

        public VisibilityDeviceItem DeviceItemVisibilityList { get; set; } = new VisibilityDeviceItem();

        public ColoumnWidthDeviceItem DeviceItemColomunWidthList { get; set; } = new ColoumnWidthDeviceItem();
    }
}
