/*
 * Restricts a TextBox to digit keys plus editing and navigation keys through an attached property.
 * Setting it true subscribes a static PreviewKeyDown handler that marks disallowed keys handled so
 * they never reach the box. Only keystrokes are filtered, so text arriving by other routes, such
 * as drag and drop or a context-menu paste, is not checked here.
 */
using Microsoft.Xaml.Behaviors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// TextBox数字動作
    /// </summary>
    public class TextBoxNumericalBehavior : Behavior<TextBox>
    {
        /// <summary>
        /// 数字プロパティ
        /// </summary>
        public static readonly DependencyProperty IsNumericDependencyProperty =
            DependencyProperty.RegisterAttached("IsNumeric", typeof(bool), typeof(TextBoxNumericalBehavior),
                new UIPropertyMetadata(false, IsNumericPropertyChanged));

        /// <summary>
        /// 数字プロパティ 取得
        /// </summary>
        [AttachedPropertyBrowsableForType(typeof(TextBox))]
        public static bool GetIsNumeric(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsNumericDependencyProperty);
        }

        /// <summary>
        /// 数字プロパティ 設定
        /// </summary>
        [AttachedPropertyBrowsableForType(typeof(TextBox))]
        public static void SetIsNumeric(DependencyObject obj, bool value)
        {
            obj.SetValue(IsNumericDependencyProperty, value);
        }
        #region PropertyChanged
        private static void IsNumericPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is not TextBox tb)
            {
                return;
            }

            // Removing before adding keeps at most one subscription per box, even when the value
            // is switched off and on again.
            tb.PreviewKeyDown -= new KeyEventHandler(OnKeyDown);
            if ((bool)e.NewValue)
            {
                tb.PreviewKeyDown += new KeyEventHandler(OnKeyDown);
            }
        }
        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (sender is TextBox)
            {
                // A key is blocked if it is not allowed, or if it is a top-row digit with Shift
                // held, since that types a symbol. Because && binds tighter than ||, Shift+D5
                // gives false || true and is blocked, while Shift+Left gives false || false and
                // passes.
                e.Handled = !IsNumericInputKey(e.Key) || Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) && e.Key is >= Key.D0 and <= Key.D9;
            }

            // allow Enter
            if (e.Key == Key.Enter)
            {
                // Enter is re-allowed after the check even though it is not in the list, so this
                // filter never swallows it.
                e.Handled = false;
            }
        }
        #endregion
        /// <summary>
        /// 数字の範囲 設定 
        /// </summary>
        private static bool IsNumericInputKey(Key key)
        {
            // 0~9
            if (key is >= Key.D0 and <= Key.D9)
            {
                return true;
            }
            // 0~9
            if (key is >= Key.NumPad0 and <= Key.NumPad9)
            {
                return true;
            }
            // allow Delete
            if (key == Key.Delete)
            {
                return true;
            }
            // allow Backspace
            if (key == Key.Back)
            {
                return true;
            }
            // allow Home
            if (key == Key.Home)
            {
                return true;
            }
            // allow EndKey
            if (key == Key.End)
            {
                return true;
            }
            // allow Tab
            if (key == Key.Tab)
            {
                return true;
            }
            // allow Right
            if (key == Key.Right)
            {
                return true;
            }
            // allow Left
            if (key == Key.Left)
            {
                return true;
            }
            // allow Escape
            if (key == Key.Escape)
            {
                return true;
            }
            // allow System
            if (key == Key.System)
            {
                // Key.System is what WPF reports while Alt is held, so Alt shortcuts such as menu
                // access keys keep working.
                return true;
            }
            // Everything else, including letters, minus signs and decimal points, is rejected, so
            // only whole digits can be typed.
            return false;
        }
    }
}
