/*
 * Wraps a state value with a flag saying whether it changed and how. Unchanged and Changed return
 * new wrappers instead of modifying this one. Unchanged leaves ChangeType at its default.
 */
using System.Collections.Generic;
using System.Linq;
namespace MultiCameraManagementApplication.Models.States
{
    public class DetectChanged<T>
    {
        public T Entity { get; set; }

        public bool IsChanged { get; set; }

        public ChangeType ChangeType { get; set; }

        public DetectChanged<T> Unchanged()
        {
            return new DetectChanged<T>
            {
                Entity = Entity
            };
        }

        public DetectChanged<T> Changed(T changedEntity, ChangeType changeType = ChangeType.ValueChanged)
        {
            return new DetectChanged<T>
            {
                Entity = changedEntity,
                IsChanged = true,
                ChangeType = changeType
            };
        }
        /// <summary>
        /// Compares IsChanged and Entity, but not ChangeType. A reference-type collection such as
        /// List&lt;string&gt; is compared element by element. List&lt;int&gt; is not an
        /// IEnumerable&lt;object&gt;, so it falls back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            var data = obj as DetectChanged<T>;
            if (data == null)
            {
                return false;
            }
            if (IsChanged != data.IsChanged)
            {
                return false;
            }

            var baseEnumerable = Entity as IEnumerable<object>;
            var targetEnumerable = data.Entity as IEnumerable<object>;

            if (baseEnumerable != null)
            {
                return (targetEnumerable != null) && baseEnumerable.SequenceEqual(targetEnumerable);
            }
            return Equals(Entity, data.Entity);
        }

        public override int GetHashCode()
        {
            // Collections contribute 0, so wrappers of lists with equal contents hash alike.
            return (Entity == null || Entity is IEnumerable<object> ? 0 : Entity.GetHashCode()) + IsChanged.GetHashCode();
        }
    }
}
