/*
 * Rejects TextBox edits that leave any character matching the forbidden-character pattern,
 * restoring the previous text and selection, while IME composition is left unchecked until
 * committed. OnPreviewTextInputStart raises a composing flag that makes OnTextChanged skip its
 * check; OnPreviewTextInput clears it and snapshots the text before each committed input. The edit
 * position is captured from the first TextChanged after each check, so for IME input it is where
 * composition began. A reset flag turns the TextChanged raised by the restore itself into a no-op,
 * and focus moves the caret to the end and takes the first snapshot.
 */
using Microsoft.Xaml.Behaviors;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// TextBox入力制限用の添付ビヘイビア
    /// <para>日本語入力対応</para>
    /// </summary>
    public class TextBoxInputRestrictionBehavior : Behavior<TextBox>
    {
        /// <summary>
        /// 無効な文字のパターン
        /// </summary>
        public static readonly DependencyProperty InvalidPatternProperty =
             DependencyProperty.RegisterAttached(nameof(InvalidPattern), typeof(string), typeof(TextBoxInputRestrictionBehavior));

        /// <summary>
        /// 設定された無効のパターン
        /// </summary>
        public static readonly DependencyProperty PreparedTypeProperty =
            DependencyProperty.RegisterAttached(nameof(PreparedType), typeof(InvalidType), typeof(TextBoxInputRestrictionBehavior), new PropertyMetadata(InvalidType.User));

        /// <summary>
        /// insertキーが押されても文字入力が上書きにならなように
        /// </summary>
        private bool isOldSelectionUpdated = true;

        /// <summary>
        /// テキストが入力開始か
        /// </summary>
        private bool isStartingTextComposition;

        /// <summary>
        /// restting文字列が処理しているか
        /// </summary>
        private bool isResetProcessing;

        /// <summary>
        /// 入力前のテキスト
        /// </summary>
        private string oldText = string.Empty;

        /// <summary>
        /// 入力制限前の選択文字列の開始点
        /// </summary>
        private int oldSelectionStart;

        /// <summary>
        /// 入力制限前の文字列選択受取の長さ
        /// </summary>
        private int oldSelectionLength;

        /// <summary>
        /// 無効な文字のパターン
        /// </summary>
        public string InvalidPattern
        {
            // PreparedType takes precedence: each negated character class matches any disallowed
            // character, so for Numeric the text 12a matches at a and is rejected. Any other type,
            // including the default User, falls back to the InvalidPattern property; while that is
            // null IsInputInvalid never rejects anything.
            get
            {
                return PreparedType switch
                {
                    InvalidType.Numeric => "[^0-9]",
                    InvalidType.UserName => @"[^0-9a-zA-Z\-_]",
                    InvalidType.IPv4Address => "[^0-9.]",
                    InvalidType.IPAddress => @"[^0-9a-fA-F:.]",
                    _ => (string)GetValue(InvalidPatternProperty),
                };
            }
            set => SetValue(InvalidPatternProperty, value);
        }

        /// <summary>
        /// 設定された無効のパターン
        /// </summary>
        public InvalidType PreparedType
        {
            get => (InvalidType)GetValue(PreparedTypeProperty);
            set => SetValue(PreparedTypeProperty, value);
        }

        /// <summary>
        /// Behavior OnAttached
        /// </summary>
        protected override void OnAttached()
        {
            base.OnAttached();

            AssociatedObject.AllowDrop = false;

            TextCompositionManager.AddPreviewTextInputStartHandler(AssociatedObject, OnPreviewTextInputStart);
            AssociatedObject.PreviewTextInput += OnPreviewTextInput;
            AssociatedObject.TextChanged += OnTextChanged;
            AssociatedObject.GotFocus += OnGotFocus;
        }

        /// <summary>
        ///  TextBox開始した時 
        /// </summary>
        private void OnGotFocus(object sender, RoutedEventArgs e)
        {
            var box = (TextBox)sender;
            oldText = box.Text;
            oldSelectionStart = box.SelectionStart = box.Text.Length;
        }

        /// <summary>
        /// 入力した文字列が無効か
        /// </summary>
        /// <param name="value">入力された文字列</param>
        /// <returns>無効か</returns>
        private bool IsInputInvalid(string value) => InvalidPattern is not null && Regex.IsMatch(value, InvalidPattern, RegexOptions.Compiled);

        /// <summary>
        /// TextBoxのテキストが変化した時
        /// <para>(押しキーまたは変換中)</para>
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">e</param>
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (sender is not TextBox box)
            {
                return;
            }
            // ResetText assigns Text, which raises this event again; the guard stops that restored
            // text from being rechecked and from overwriting the snapshot or the recorded
            // selection.
            if (isResetProcessing)
            {
                e.Handled = true;
                return;
            }

            // Captures the edit position once per check cycle; during IME composition the flag
            // stays set, so the position kept is that of the first composing change.
            if (!isOldSelectionUpdated)
            {
                SetOldSelection(e);
                isOldSelectionUpdated = true;
            }

            // While composing, invalid characters are tolerated until the composition is
            // committed.
            if (!isStartingTextComposition)
            {
                if (IsInputInvalid(box.Text))
                {
                    ResetText(box);
                }
                else
                {
                    oldText = box.Text;
                }

                // Lets the next TextChanged record a fresh edit position.
                isOldSelectionUpdated = false;
            }
        }

        /// <summary>
        /// テキストが入力した時
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">TextCompositionEventArgs</param>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Runs for committed IME text and plain keystrokes alike, ending composition so the
            // next TextChanged is checked.
            isStartingTextComposition = false;
            oldText = ((TextBox)sender).Text;
        }

        /// <summary>
        /// テキストが入力開始時
        /// <para>(日本語入力の時のみ)</para>
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e">TextCompositionEventArgs</param>
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e) => isStartingTextComposition = true;

        /// <summary>
        /// 入力前に文字列の閉開始点を探知
        /// </summary>
        /// <param name="e">TextChangedEventArgs</param>
        private void SetOldSelection(TextChangedEventArgs e)
        {
            // Takes the first non-null change: its offset is where the edit began and its
            // RemovedLength the text it replaced, so a restore reselects what was overwritten.
            // Selecting two characters at offset 3 and typing a gives start 3, length 2.
            var changes = new TextChange[e.Changes.Count];
            e.Changes.CopyTo(changes, 0);

            for (int i = 0; changes.Length > i; i++)
            {
                //押したキーの設定
                if (changes[i] is not null)
                {
                    oldSelectionStart = changes[i].Offset;
                    oldSelectionLength = changes[i].RemovedLength;
                    return;
                }
            }
            // With no change reported, the restore places the caret at position 0.
            oldSelectionStart = 0;
            oldSelectionLength = 0;
        }

        /// <summary>
        /// 直前の状態に戻す
        /// </summary>
        /// <param name="box">TextBox</param>
        private void ResetText(TextBox box)
        {
            // The flag brackets the restore so the TextChanged raised by assigning Text is
            // ignored.
            isResetProcessing = true;
            box.Text = oldText;
            box.Select(oldSelectionStart, oldSelectionLength);
            isResetProcessing = false;
        }
    }
}
