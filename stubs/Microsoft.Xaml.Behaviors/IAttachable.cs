// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Something that is attached to one element at a time: behaviors, triggers, actions and their collections.
    /// </summary>
    internal interface IAttachable
    {
        void Attach(DependencyObject associatedObject);

        void Detach();
    }
}
