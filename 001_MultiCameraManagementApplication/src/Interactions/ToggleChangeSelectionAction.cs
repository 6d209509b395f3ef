/*
 * Trigger action that replaces a DataGrid's multi-selection with a requested list of items. It
 * acts only when the trigger parameter is a property-change event whose new value is a
 * ToggleChangeSelectionRequest, so a new request object is needed each time for the change event
 * to fire.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;

namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// DataGrid選択切り替え ビヘイビア
    /// </summary>
    public class ToggleChangeSelectionAction : TriggerAction<DataGrid>
    {
        /// <summary>
        /// DataGrid選択切り替え 動作
        /// </summary>
        protected override void Invoke(object parameter)
        {
            if (parameter is not DependencyPropertyChangedEventArgs args)
            {
                return;
            }

            if (args.NewValue is not ToggleChangeSelectionRequest request)
            {
                return;
            }

            // Clearing first makes the result exactly the request's list; an empty list deselects
            // everything.
            AssociatedObject.SelectedItems.Clear();

            foreach (var target in request.TargetList)
            {
                AssociatedObject.SelectedItems.Add(target);
            }
        }
    }
    /// <summary>
    /// DataGrid 選択切り替えクラス
    /// </summary>
    public class ToggleChangeSelectionRequest
    {
        /// <summary>
        /// DataGrid 選択切り替えクラス コンストラクタ
        /// </summary>
        /// <param name="targetList">切り替え対象一覧</param>
        public ToggleChangeSelectionRequest(List<object> targetList)
        {
            TargetList = targetList;
        }

        /// <summary>
        /// 切り替え対象一覧
        /// </summary>
        public List<object> TargetList
        {
            get;
            private set;
        }
    }
}
