// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;

namespace Prism.Ioc
{
    /// <summary>
    /// Hands out registered objects, and creates unregistered classes with their constructor arguments resolved.
    /// </summary>
    public interface IContainerProvider
    {
        object Resolve(Type type);

        /// <summary>
        /// Returns the object registered for <paramref name="type"/> under <paramref name="name"/>.
        /// </summary>
        object Resolve(Type type, string name);
    }
}
