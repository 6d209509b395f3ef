// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

namespace Prism.Ioc
{
    public static class ContainerProviderExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider)
        {
            return (T)provider.Resolve(typeof(T));
        }
    }
}
