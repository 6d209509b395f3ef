// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;

namespace Prism.Commands
{
    /// <summary>
    /// Helpers shared by the command classes.
    /// </summary>
    internal static class CommandSupport
    {
        /// <summary>
        /// Calls <paramref name="onChanged"/> whenever the object that owns the property named in
        /// <paramref name="propertyExpression"/> (as in <c>() => Name</c> or <c>() => Model.Name</c>)
        /// raises PropertyChanged for it. The owner is evaluated once, now.
        /// </summary>
        public static void ObserveProperty(LambdaExpression propertyExpression, Action onChanged)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException(nameof(propertyExpression));
            }

            Expression body = propertyExpression.Body;
            while (body is UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.ConvertChecked } conversion)
            {
                body = conversion.Operand;
            }

            if (body is not MemberExpression { Member: PropertyInfo property } member)
            {
                throw new ArgumentException("The expression must name a property, as in () => Name.", nameof(propertyExpression));
            }

            if (Evaluate(member.Expression) is not INotifyPropertyChanged owner)
            {
                throw new ArgumentException(
                    $"The object that owns '{property.Name}' does not implement INotifyPropertyChanged.",
                    nameof(propertyExpression));
            }

            string name = property.Name;
            owner.PropertyChanged += (sender, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                {
                    onChanged();
                }
            };
        }

        /// <summary>
        /// Runs <paramref name="raise"/> now when on the thread the command was created on (or when that
        /// thread had no synchronization context), and otherwise posts it to that thread's context.
        /// </summary>
        public static void RaiseOn(Thread ownerThread, SynchronizationContext? ownerContext, Action raise)
        {
            if (ownerContext == null || Thread.CurrentThread == ownerThread)
            {
                raise();
            }
            else
            {
                ownerContext.Post(_ => raise(), null);
            }
        }

        private static object? Evaluate(Expression? expression)
        {
            switch (expression)
            {
                case null:
                    return null;
                case ConstantExpression constant:
                    return constant.Value;
                default:
                    Expression<Func<object?>> getter = Expression.Lambda<Func<object?>>(Expression.Convert(expression, typeof(object)));
                    return getter.Compile()();
            }
        }
    }
}
