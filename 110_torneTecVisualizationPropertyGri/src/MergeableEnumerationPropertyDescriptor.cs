/*
 * A property descriptor that exposes one element of an enumerable property as a property of its
 * own, picked by Index from the value the parent descriptor returns. Writes, resets and
 * serialization are inert: SetValue and ResetValue do nothing, although IsReadOnly reports false.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid
{
    internal class MergeableEnumerationPropertyDescriptor : PropertyDescriptor
    {
        public MergeableEnumerationPropertyDescriptor(int index, PropertyDescriptor parentDescriptor)
            : base(parentDescriptor)
        {
            this.Index = index;
            this.ParentDescriptor = parentDescriptor;
        }

        #region Properties

        public override Type ComponentType => typeof(object);
        public int Index { get; private set; }
        public override bool IsReadOnly => false;
        public override Type PropertyType => typeof(object);

        private PropertyDescriptor ParentDescriptor { get; set; }

        #endregion

        #region Methods

        public override bool CanResetValue(object component)
        {
            return false;
        }

        public override object GetValue(object component)
        {
            var value = this.ParentDescriptor.GetValue(component);
            var values = value as IEnumerable;
            if (values == null)
            {
                return null;
            }

            // Example: a parent value {a, b, c} with Index 1 gives b. A null or non-enumerable
            // parent value gives null, and an Index past the end makes ElementAt throw.
            return values.Cast<object>().ElementAt(this.Index);
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
        }

        public override bool ShouldSerializeValue(object component)
        {
            return false;
        }
        #endregion
    }
}
