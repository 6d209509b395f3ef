// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// Named values for a dialog; can be written as a collection initializer: <c>new DialogParameters { { "key", value } }</c>.
    /// </summary>
    public class DialogParameters : IDialogParameters, IEnumerable<KeyValuePair<string, object?>>
    {
        private readonly Dictionary<string, object?> _values = new Dictionary<string, object?>(StringComparer.Ordinal);

        public void Add(string key, object? value)
        {
            _values.Add(key, value);
        }

        public T GetValue<T>(string key)
        {
            if (!_values.TryGetValue(key, out object? value) || value is null)
            {
                return default!;
            }
            if (value is T typed)
            {
                return typed;
            }

            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target.IsEnum)
            {
                return (T)(value is string text ? Enum.Parse(target, text) : Enum.ToObject(target, value));
            }
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        public IEnumerator<KeyValuePair<string, object?>> GetEnumerator()
        {
            return _values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
