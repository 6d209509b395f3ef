/*
 * Attached property that makes a TextBox select all its text when it gains focus. Setting it true
 * hooks GotFocus and PreviewMouseLeftButtonDown on the box. The mouse handler focuses an unfocused
 * box and marks the click handled, so the caret placement from that click does not undo the
 * selection made in the focus handler.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// TextBox全選択範囲设定staticクラス
    /// </summary>
    public static class TextBoxAllRangeSelection
    {
        /// <summary>
        /// フォーカスを受信時、テキストボックスを全選択する  プロパティ
        /// </summary>
        public static readonly DependencyProperty IsSelectAllRangeOnGotFocusProperty =
            DependencyProperty.RegisterAttached("IsSelectAllRangeOnGotFocus", typeof(bool), typeof(TextBoxAllRangeSelection), new PropertyMetadata(false, (d, e) =>
            {
                if (!((d as TextBox)! is { } element && e.NewValue is bool value))
                {
                    return;
                }
                // Handlers are removed first so switching the value back and forth never attaches
                // them twice; when the value is false the box is left unhooked.
                element.GotFocus -= OnGotFocus;
                element.PreviewMouseLeftButtonDown -= OnMouseLeftButtonClick;
                /* フォーカスを受信時、テキストを全選択する 有功時 */
                if (value)
                {
                    element.GotFocus += OnGotFocus;
                    element.PreviewMouseLeftButtonDown += OnMouseLeftButtonClick;
                }
            }));

        /// <summary>
        /// フォーカスを受信時、テキストボックスを全選択する  取得
        /// </summary>
        public static bool GetIsSelectAllRangeOnGotFocus(DependencyObject obj) => (bool)obj.GetValue(IsSelectAllRangeOnGotFocusProperty);

        /// <summary>
        /// フォーカスを受信時、テキストボックスを全選択する  設定
        /// </summary>
        public static void SetIsSelectAllRangeOnGotFocus(DependencyObject obj, bool value) => obj.SetValue(IsSelectAllRangeOnGotFocusProperty, value);

        /// <summary>
        /// フォーカスを受信時 処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void OnGotFocus(object sender, RoutedEventArgs e)
        {
            if (sender is TextBox textBox && GetIsSelectAllRangeOnGotFocus(textBox))
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// マウス左クリック 処理
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private static void OnMouseLeftButtonClick(object sender, MouseButtonEventArgs e)
        {
            if (sender is TextBox textBox && !textBox.IsFocused)
            {
                // Focusing here raises GotFocus, which selects all; marking the event handled
                // stops the click from then moving the caret and collapsing that selection. A
                // click on a box that already has focus passes through and places the caret
                // normally.
                textBox.Focus();
                e.Handled = true;
            }
        }
    }
}
