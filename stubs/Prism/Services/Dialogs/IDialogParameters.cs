// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// Named values handed to a dialog when it opens, or back from it when it closes.
    /// </summary>
    public interface IDialogParameters
    {
        void Add(string key, object? value);

        /// <summary>
        /// Returns the value stored under <paramref name="key"/>, or default(T) when there is none.
        /// </summary>
        T GetValue<T>(string key);
    }
}
