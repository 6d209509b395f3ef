// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>
    /// A command with a parameter of type <typeparamref name="T"/> that calls the given delegates.
    /// A null parameter is passed on as default(T).
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;
        private readonly Thread _ownerThread = Thread.CurrentThread;
        private readonly SynchronizationContext? _ownerContext = SynchronizationContext.Current;

        public DelegateCommand(Action<T> execute)
            : this(execute, _ => true)
        {
        }

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute ?? throw new ArgumentNullException(nameof(canExecute));
        }

        public event EventHandler? CanExecuteChanged;

        public void Execute(T parameter)
        {
            _execute(parameter);
        }

        public bool CanExecute(T parameter)
        {
            return _canExecute(parameter);
        }

        /// <summary>
        /// Tells bound controls to ask <see cref="CanExecute(T)"/> again.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CommandSupport.RaiseOn(_ownerThread, _ownerContext, () => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Raises CanExecuteChanged whenever the named property changes.
        /// </summary>
        public DelegateCommand<T> ObservesProperty<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            CommandSupport.ObserveProperty(propertyExpression, RaiseCanExecuteChanged);
            return this;
        }

        void ICommand.Execute(object? parameter)
        {
            Execute(Cast(parameter));
        }

        bool ICommand.CanExecute(object? parameter)
        {
            return CanExecute(Cast(parameter));
        }

        private static T Cast(object? parameter)
        {
            return parameter is null ? default! : (T)parameter;
        }
    }
}
