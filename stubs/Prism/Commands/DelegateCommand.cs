// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Input;

namespace Prism.Commands
{
    /// <summary>
    /// A command without a parameter that calls the given delegates.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;
        private readonly Thread _ownerThread = Thread.CurrentThread;
        private readonly SynchronizationContext? _ownerContext = SynchronizationContext.Current;

        public DelegateCommand(Action execute)
            : this(execute, () => true)
        {
        }

        public DelegateCommand(Action execute, Func<bool> canExecute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute ?? throw new ArgumentNullException(nameof(canExecute));
        }

        public event EventHandler? CanExecuteChanged;

        public void Execute()
        {
            _execute();
        }

        public bool CanExecute()
        {
            return _canExecute();
        }

        /// <summary>
        /// Tells bound controls to ask <see cref="CanExecute()"/> again.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CommandSupport.RaiseOn(_ownerThread, _ownerContext, () => CanExecuteChanged?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// Raises CanExecuteChanged whenever the named property changes.
        /// </summary>
        public DelegateCommand ObservesProperty<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            CommandSupport.ObserveProperty(propertyExpression, RaiseCanExecuteChanged);
            return this;
        }

        void ICommand.Execute(object? parameter)
        {
            Execute();
        }

        bool ICommand.CanExecute(object? parameter)
        {
            return CanExecute();
        }
    }
}
