/*
 * Provides an IsFullScreen attached property that makes the window holding an element borderless
 * and maximised, and restores it when cleared. On true, the window's style, state and topmost flag
 * are saved into the OldValue attached property of the same element; on false they are read back
 * from there. The window used is the element itself when it is a Window, otherwise the window
 * hosting it.
 */
using System.Windows;

using Prism.Commands;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// コントロールをフルスクリーンにするビヘイビア
/// </summary>
public class FullScreenAttachedBehavior
{
    /// <summary>
    /// フルスクリーン化を制御するプロパティ
    /// </summary>
    public static readonly DependencyProperty IsFullScreenProperty =
        DependencyProperty.RegisterAttached("IsFullScreen", typeof(bool), 
            typeof(FullScreenAttachedBehavior), 
            new PropertyMetadata(false, OnIsFullScreenChanged));

    public static bool GetIsFullScreen(DependencyObject obj)
    {
        return (bool)obj.GetValue(IsFullScreenProperty);
    }

    public static void SetIsFullScreen(DependencyObject obj, bool value)
    {
        obj.SetValue(IsFullScreenProperty, value);
    }

    /// <summary>
    /// Holds the BackupState saved at the last switch to full screen. It is stored per element, so
    /// setting and clearing must happen on the same element.
    /// </summary>
    public static readonly DependencyProperty OldValueProperty =
        DependencyProperty.RegisterAttached("OldValue", typeof(BackupState), typeof(FullScreenAttachedBehavior), new PropertyMetadata(default(PropertyChangedCallback)));

    private static BackupState GetOldValue(DependencyObject obj)
    {
        return (BackupState)obj.GetValue(OldValueProperty);
    }

    private static void SetOldValue(DependencyObject obj, BackupState value)
    {
        obj.SetValue(OldValueProperty, value);
    }

    private static void OnIsFullScreenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var w = d as Window ?? Window.GetWindow(d);
        // The callback runs only when the value actually changes, and the default is false, so a
        // restore on this element follows a save.
        if ((bool)e.NewValue)
        {
            var old = new BackupState
            {
                WindowStyle = w.WindowStyle,
                WindowState = w.WindowState,
                TopMost = w.Topmost,
            };
            SetOldValue(d, old);

            // Passing through Minimized makes setting Maximized take effect even when the window
            // was already maximised. Topmost is raised only for this switch and then cleared, not
            // taken from the backup.
            w.Topmost = true;
            w.WindowStyle = WindowStyle.None;
            w.WindowState = WindowState.Minimized;
            w.WindowState = WindowState.Maximized;
            w.Topmost = false;
        }
        else
        {
            var old = GetOldValue(d);
            w.WindowStyle = old.WindowStyle;
            w.WindowState = old.WindowState;
            w.Topmost = old.TopMost;
        }
    }

    /// <summary>
    /// ウィンドウが復元できるようにする情報
    /// </summary>
    public class BackupState
    {
        /// <summary>
        /// ウィンドウの表示方法を表現した情報
        /// </summary>
        public WindowStyle WindowStyle { get; set; }

        /// <summary>
        /// ウィンドウの状態を表現した情報
        /// </summary>
        public WindowState WindowState { get; set; }

        /// <summary>
        /// ウィンドウの一番上に表示するかどうか
        /// </summary>
        public bool TopMost { get; set; }
    }
}
