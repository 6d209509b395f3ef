// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Prism.Services.Dialogs;

namespace Prism.Ioc
{
    /// <summary>
    /// The container behind <see cref="Prism.DryIoc.PrismApplication"/>, built on Microsoft.Extensions.DependencyInjection.
    /// Registrations are collected first; the service provider is built on the first resolve, after which
    /// no more registrations are accepted. A class that was never registered is created on request, with
    /// its constructor arguments resolved the same way.
    /// </summary>
    internal sealed class ServiceCollectionContainer :
        IContainerRegistry, IContainerProvider, IServiceProvider, IServiceProviderIsService, IDisposable
    {
        [ThreadStatic]
        private static Stack<Type>? t_creating;

        private readonly object _gate = new object();
        private readonly ServiceCollection _services = new ServiceCollection();
        private ServiceProvider? _provider;

        private ServiceProvider Provider
        {
            get
            {
                lock (_gate)
                {
                    return _provider ??= _services.BuildServiceProvider();
                }
            }
        }

        public IContainerRegistry RegisterInstance<T>(T instance)
        {
            object value = instance ?? throw new ArgumentNullException(nameof(instance));
            return Add(services => services.AddSingleton(typeof(T), value));
        }

        public IContainerRegistry RegisterInstance<T>(T instance, string name)
        {
            object value = instance ?? throw new ArgumentNullException(nameof(instance));
            return Add(services => services.AddKeyedSingleton(typeof(T), name, value));
        }

        public IContainerRegistry RegisterSingleton<TFrom, TTo>()
            where TTo : TFrom
        {
            return Add(services => services.AddSingleton(typeof(TFrom), _ => Create(typeof(TTo))));
        }

        public IContainerRegistry RegisterDialog<TView, TViewModel>(string name)
        {
            // The view and its view model are created anew for every showing, as unregistered classes are.
            var registration = new DialogRegistration(typeof(TView), typeof(TViewModel));
            return Add(services => services.AddKeyedSingleton(typeof(DialogRegistration), name, registration));
        }

        public object Resolve(Type type)
        {
            return ((IServiceProvider)this).GetService(type)
                ?? throw new InvalidOperationException($"Nothing is registered for {type}, and it cannot be created.");
        }

        public object Resolve(Type type, string name)
        {
            return Provider.GetRequiredKeyedService(type, name);
        }

        object? IServiceProvider.GetService(Type serviceType)
        {
            // Constructor arguments are looked up through here, so that unregistered classes are created too.
            if (serviceType == typeof(IServiceProviderIsService))
            {
                return this;
            }
            object? service = Provider.GetService(serviceType);
            if (service == null && CanCreate(serviceType))
            {
                service = Create(serviceType);
            }
            return service;
        }

        bool IServiceProviderIsService.IsService(Type serviceType)
        {
            return Provider.GetRequiredService<IServiceProviderIsService>().IsService(serviceType) || CanCreate(serviceType);
        }

        public void Dispose()
        {
            lock (_gate)
            {
                _provider?.Dispose();
            }
        }

        private IContainerRegistry Add(Action<ServiceCollection> register)
        {
            lock (_gate)
            {
                if (_provider != null)
                {
                    throw new InvalidOperationException("Registrations are closed once something has been resolved from the container.");
                }
                register(_services);
            }
            return this;
        }

        private object Create(Type type)
        {
            Stack<Type> creating = t_creating ??= new Stack<Type>();
            if (creating.Contains(type))
            {
                throw new InvalidOperationException($"{type} depends on itself through its constructor arguments.");
            }

            creating.Push(type);
            try
            {
                return ActivatorUtilities.CreateInstance(this, type);
            }
            finally
            {
                creating.Pop();
            }
        }

        private static bool CanCreate(Type type)
        {
            return type.IsClass
                && !type.IsAbstract
                && !type.IsArray
                && !type.ContainsGenericParameters
                && type != typeof(string)
                && !typeof(Delegate).IsAssignableFrom(type);
        }
    }
}
