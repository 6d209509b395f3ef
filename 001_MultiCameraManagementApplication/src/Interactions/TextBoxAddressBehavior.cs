/*
 * Limits a TextBox, through the IsAddress attached property, to keys used for typing an IPv4
 * address: digits, periods, and editing and navigation keys. Setting the property hooks a static
 * PreviewKeyDown filter onto the box, and clearing it unhooks the filter. Filtering is by key
 * alone, so the text is not checked to form a valid address.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Microsoft.Xaml.Behaviors;

using NLog;

using Prism.Commands;

namespace MultiCameraManagementApplication.Interactions;
/// <summary>
/// テキストボックスにIPv4アドレスとして表現可能な文字列を入力させるビヘイビア
/// </summary>
public class TextBoxAddressBehavior : Behavior<TextBox>
{
    public static readonly DependencyProperty IsAddressDependencyProperty =
        DependencyProperty.RegisterAttached(
            "IsAddress",
            typeof(bool),
            typeof(TextBoxAddressBehavior),
            new UIPropertyMetadata(false, IsAddressPropertyChanged));

    /// <summary>
    /// アドレスとしての文字列を入力させるビヘイビアを有効にしたテキストボックスの挙動を制限するかどうかを取得/設定する
    /// </summary>
    [AttachedPropertyBrowsableForType(typeof(TextBox))]
    public static bool GetIsAddress(DependencyObject obj)
    {
        return (bool)obj.GetValue(IsAddressDependencyProperty);
    }
    /// <summary>
    /// アドレスとしての文字列を入力させるビヘイビアを有効にしたテキストボックスの挙動を制限するかどうかを取得/設定する
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="value"></param>
    [AttachedPropertyBrowsableForType(typeof(TextBox))]
    public static void SetIsAddress(DependencyObject obj, bool value)
    {
        obj.SetValue(IsAddressDependencyProperty, value);
    }

    private static void IsAddressPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        var textBox = sender as TextBox;
        if (textBox is null) { return; }
        // Removing first means repeated true settings leave a single subscription, since removing
        // a handler that is not attached does nothing.
        textBox.PreviewKeyDown -= OnKeyDown;
        if((bool)e.NewValue)
        {
            textBox.PreviewKeyDown += OnKeyDown;
        }
    }

    /// <summary>
    /// キーイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private static void OnKeyDown(object sender, KeyEventArgs e)
    {
        if(sender is TextBox)
        {
            // A key is blocked if it is not in the allowed list. It is also blocked if Shift is
            // held with a top-row digit or the period, which on common layouts give symbols
            // instead. Example: Shift+D1 is blocked, NumPad1 is allowed.
            e.Handled = !IsAddressInputKey(e.Key) || Keyboard.Modifiers.HasFlag(ModifierKeys.Shift) && (e.Key is >= Key.D0 and <= Key.D9 || e.Key == Key.OemPeriod);
        }
        // Return is always let through even though it is not in the allowed list, so Enter still
        // reaches default buttons or input bindings.
        if(e.Key == Key.Return)
        {
            e.Handled = false;
        }
    }

    /// <summary>
    /// IPv4アドレスとして表現可能な文字列の入力はこれで制限
    /// </summary>
    /// <param name="key"></param>
    /// <returns>存在する:true</returns>
    private static bool IsAddressInputKey(Key key)
    {
        // Key.System is included so Alt-based key combinations, which WPF reports as Key.System,
        // are not swallowed.
        return key >= Key.D0 && key <= Key.D9
        || key >= Key.NumPad0 && key <= Key.NumPad9
        || key == Key.OemPeriod
        || key == Key.Decimal
        || key == Key.Delete
        || key == Key.Back
        || key == Key.Tab
        || key == Key.Right
        || key == Key.Left
        || key == Key.Home
        || key == Key.End
        || key == Key.Escape
        || key == Key.System
        ;
    }
}
