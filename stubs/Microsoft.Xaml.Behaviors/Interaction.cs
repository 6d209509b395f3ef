// A small stand-in for the Microsoft.Xaml.Behaviors.Wpf library, written for this program, with only the members the program uses.

using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// The attached collections <c>Interaction.Behaviors</c> and <c>Interaction.Triggers</c>.
    /// XAML adds to them through <see cref="GetBehaviors"/> and <see cref="GetTriggers"/>, which create
    /// an element's collection on first use and attach it to the element.
    /// </summary>
    public static class Interaction
    {
        // Registered under names other than the XAML ones, so that XAML reads the collections
        // through the Get methods (which create them) rather than straight from the property.
        private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "AttachedBehaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null, OnCollectionChanged));

        private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "AttachedTriggers", typeof(TriggerCollection), typeof(Interaction), new PropertyMetadata(null, OnCollectionChanged));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            if (obj.GetValue(BehaviorsProperty) is not BehaviorCollection behaviors)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            if (obj.GetValue(TriggersProperty) is not TriggerCollection triggers)
            {
                triggers = new TriggerCollection();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }

        private static void OnCollectionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // A change inside the collection is reported with the same old and new value.
            if (ReferenceEquals(e.OldValue, e.NewValue))
            {
                return;
            }
            (e.OldValue as IAttachable)?.Detach();
            (e.NewValue as IAttachable)?.Attach(obj);
        }
    }
}
