// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System;
using System.Reflection;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// Fires when the element it is attached to raises the CLR event named by <see cref="EventName"/>
    /// ("Loaded" unless set). Each action receives the event's arguments.
    /// </summary>
    public class EventTrigger : TriggerBase
    {
        public static readonly DependencyProperty EventNameProperty = DependencyProperty.Register(
            nameof(EventName), typeof(string), typeof(EventTrigger), new PropertyMetadata("Loaded", OnEventNameChanged));

        private static readonly MethodInfo HandlerMethod =
            typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic)!;

        private EventInfo? _hookedEvent;
        private object? _hookedSource;
        private Delegate? _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            HookEvent();
        }

        protected override void OnDetaching()
        {
            UnhookEvent();
            base.OnDetaching();
        }

        private static void OnEventNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var trigger = (EventTrigger)d;
            if (trigger.AssociatedObject != null)
            {
                trigger.UnhookEvent();
                trigger.HookEvent();
            }
        }

        private void HookEvent()
        {
            DependencyObject? source = AssociatedObject;
            string name = EventName;
            if (source == null || string.IsNullOrEmpty(name))
            {
                return;
            }

            EventInfo eventInfo = source.GetType().GetEvent(name)
                ?? throw new ArgumentException($"{source.GetType().Name} has no public event named '{name}'.");
            Delegate handler;
            try
            {
                handler = Delegate.CreateDelegate(eventInfo.EventHandlerType!, this, HandlerMethod);
            }
            catch (ArgumentException e)
            {
                throw new ArgumentException($"The event '{name}' does not take (object sender, EventArgs e) arguments.", e);
            }

            eventInfo.AddEventHandler(source, handler);
            _hookedEvent = eventInfo;
            _hookedSource = source;
            _handler = handler;
        }

        private void UnhookEvent()
        {
            if (_hookedEvent != null && _hookedSource != null && _handler != null)
            {
                _hookedEvent.RemoveEventHandler(_hookedSource, _handler);
            }
            _hookedEvent = null;
            _hookedSource = null;
            _handler = null;
        }

        private void OnEvent(object? sender, EventArgs e)
        {
            InvokeActions(e);
        }
    }
}
