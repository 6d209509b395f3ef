// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

namespace Prism.Ioc
{
    /// <summary>
    /// Collects registrations before the application's shell is created.
    /// </summary>
    public interface IContainerRegistry
    {
        /// <summary>
        /// Hands out <paramref name="instance"/> whenever <typeparamref name="T"/> is resolved.
        /// </summary>
        IContainerRegistry RegisterInstance<T>(T instance);

        /// <summary>
        /// Hands out <paramref name="instance"/> whenever <typeparamref name="T"/> is resolved under <paramref name="name"/>.
        /// </summary>
        IContainerRegistry RegisterInstance<T>(T instance, string name);

        /// <summary>
        /// Creates one <typeparamref name="TTo"/>, on first use, for every resolve of <typeparamref name="TFrom"/>.
        /// </summary>
        IContainerRegistry RegisterSingleton<TFrom, TTo>()
            where TTo : TFrom;

        /// <summary>
        /// Makes the view <typeparamref name="TView"/>, with a new <typeparamref name="TViewModel"/> as its
        /// data context, the dialog that the dialog service shows under <paramref name="name"/>.
        /// </summary>
        IContainerRegistry RegisterDialog<TView, TViewModel>(string name);
    }
}
