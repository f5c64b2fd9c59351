/*
 * Resolves the lower and upper bounds and the min and max of a spin button increment from a
 * SpinButtonIncrementAttribute, where each is a static value or read from another property. For
 * property-backed values the caller assigns the matching PropertyContainer; each setter moves the
 * value-changed subscription to the new container and rechecks the undefined state. When a watched
 * container changes, the undefined state is recomputed first and IncrementInfoChanged then reports
 * the new value and which bound it belongs to. IsUndefined is true while a checked property-backed
 * bound holds an undefined value, and UndefineStateChanged fires when the flag flips.
 */
using System;

namespace torneTec.Visualization.PropertyGrid
{
    internal class IncrementInfo : IDisposable
    {
        #region Fields

        private readonly SpinButtonIncrementAttribute spinButtonIncrementAttribute;
        private bool isUndefined;

        private PropertyContainer lowerBoundsProperty;
        private PropertyContainer maxProperty;
        private PropertyContainer minProperty;
        private PropertyContainer upperBoundsProperty;
        #endregion

        #region Constructors

        public IncrementInfo(SpinButtonIncrementAttribute spinButtonIncrementAttribute)
        {
            this.spinButtonIncrementAttribute = spinButtonIncrementAttribute;
            // Set when at least one of the attribute's sources here reads from a property.
            if (this.spinButtonIncrementAttribute.LowerBounds.Type == IncrementProviderType.Property
                || this.spinButtonIncrementAttribute.UpperBounds.Type == IncrementProviderType.Property
                || this.spinButtonIncrementAttribute.Min.Type == IncrementProviderType.Property
                || this.spinButtonIncrementAttribute.Max.Type == IncrementProviderType.Property)
            {
                this.RequierePropertyToInvoke = true;
            }

            // With no containers assigned yet, this leaves IsUndefined false and raises no event.
            this.SetDirtyState();
        }

        #endregion

        #region Properties

        public bool IsUndefined
        {
            get => this.isUndefined;
            set
            {
                // Only a real change raises UndefineStateChanged, so setting the same value twice
                // is silent.
                if (value != this.isUndefined)
                {
                    this.isUndefined = value;
                    if (this.UndefineStateChanged != null)
                    {
                        this.UndefineStateChanged(this, new UndefinedStateEventArgs(value));
                    }
                }

                this.isUndefined = value;
            }
        }

        /// <summary>
        /// A Static source returns the attribute's value; a Property source unboxes the container's
        /// value, or gives null with no container; any other source type gives null. Unboxing to
        /// double? throws unless the value is a boxed double or null.
        /// </summary>
        public double? LowerBounds
        {
            get
            {
                double? lowerBound = null;
                switch (this.spinButtonIncrementAttribute.LowerBounds.Type)
                {
                    case IncrementProviderType.Static:
                        lowerBound = this.spinButtonIncrementAttribute.LowerBounds.Value;
                        break;
                    case IncrementProviderType.Property:
                        if (this.LowerBoundsProperty != null)
                        {
                            lowerBound = (double?)this.LowerBoundsProperty.Value;
                        }

                        break;
                }

                return lowerBound;
            }
        }

        public PropertyContainer LowerBoundsProperty
        {
            get => this.lowerBoundsProperty;

            // Unhooks the old container before replacing it, so a swapped-out container no longer
            // drives this object; SetDirtyState then runs with the new container in place.
            set
            {
                if (this.lowerBoundsProperty != null)
                {
                    this.lowerBoundsProperty.InternalPropertyValueChanged -= this.LowerBoundsProperty_ValueChanged;
                }

                this.lowerBoundsProperty = value;
                this.SetDirtyState();
                if (this.lowerBoundsProperty != null)
                {
                    this.lowerBoundsProperty.InternalPropertyValueChanged += this.LowerBoundsProperty_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Resolved like LowerBounds, from the attribute's Max source and MaxProperty.
        /// </summary>
        public double? Max
        {
            get
            {
                double? max = null;
                switch (this.spinButtonIncrementAttribute.Max.Type)
                {
                    case IncrementProviderType.Static:
                        max = this.spinButtonIncrementAttribute.Max.Value;
                        break;
                    case IncrementProviderType.Property:
                        if (this.MaxProperty != null)
                        {
                            max = (double?)this.MaxProperty.Value;
                        }

                        break;
                }

                return max;
            }
        }

        public PropertyContainer MaxProperty
        {
            get => this.maxProperty;

            // Same swap order as LowerBoundsProperty: unhook, replace, recheck, hook.
            set
            {
                if (this.maxProperty != null)
                {
                    this.maxProperty.InternalPropertyValueChanged -= this.MaxProperty_ValueChanged;
                }

                this.maxProperty = value;
                this.SetDirtyState();
                if (this.maxProperty != null)
                {
                    this.maxProperty.InternalPropertyValueChanged += this.MaxProperty_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Resolved like LowerBounds, from the attribute's Min source and MinProperty.
        /// </summary>
        public double? Min
        {
            get
            {
                double? min = null;
                switch (this.spinButtonIncrementAttribute.Min.Type)
                {
                    case IncrementProviderType.Static:
                        min = this.spinButtonIncrementAttribute.Min.Value;
                        break;
                    case IncrementProviderType.Property:
                        if (this.MinProperty != null)
                        {
                            min = (double?)this.MinProperty.Value;
                        }

                        break;
                }

                return min;
            }
        }

        public PropertyContainer MinProperty
        {
            get => this.minProperty;

            // Same swap order as LowerBoundsProperty: unhook, replace, recheck, hook.
            set
            {
                if (this.minProperty != null)
                {
                    this.minProperty.InternalPropertyValueChanged -= this.MinProperty_ValueChanged;
                }

                this.minProperty = value;
                this.SetDirtyState();
                if (this.minProperty != null)
                {
                    this.minProperty.InternalPropertyValueChanged += this.MinProperty_ValueChanged;
                }
            }
        }

        public bool RequierePropertyToInvoke { get; set; }

        public SpinButtonIncrementAttribute SpinButtonIncrementAttribute => this.spinButtonIncrementAttribute;

        /// <summary>
        /// Resolved like LowerBounds, from the attribute's UpperBounds source and
        /// UpperBoundsProperty.
        /// </summary>
        public double? UpperBounds
        {
            get
            {
                double? lowerBound = null;
                switch (this.spinButtonIncrementAttribute.UpperBounds.Type)
                {
                    case IncrementProviderType.Static:
                        lowerBound = this.spinButtonIncrementAttribute.UpperBounds.Value;
                        break;
                    case IncrementProviderType.Property:
                        if (this.UpperBoundsProperty != null)
                        {
                            lowerBound = (double?)this.UpperBoundsProperty.Value;
                        }

                        break;
                }

                return lowerBound;
            }
        }

        public PropertyContainer UpperBoundsProperty
        {
            get => this.upperBoundsProperty;

            // Same swap order as LowerBoundsProperty: unhook, replace, recheck, hook.
            set
            {
                if (this.upperBoundsProperty != null)
                {
                    this.upperBoundsProperty.InternalPropertyValueChanged -= this.UpperBoundsProperty_ValueChanged;
                }

                this.upperBoundsProperty = value;
                this.SetDirtyState();
                if (this.upperBoundsProperty != null)
                {
                    this.upperBoundsProperty.InternalPropertyValueChanged += this.UpperBoundsProperty_ValueChanged;
                }
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised after a watched container changes; SetDirtyState has already run, so handlers see
        /// a current IsUndefined.
        /// </summary>
        public event EventHandler<IncrementInfoEventArgs> IncrementInfoChanged;

        public event EventHandler<UndefinedStateEventArgs> UndefineStateChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Leaves the container subscriptions in place; assigning null to each container property
        /// is what unhooks them.
        /// </summary>
        public void Dispose()
        {
        }

        private void LowerBoundsProperty_ValueChanged(object sender, ValueChangeEventArgs eventArgs)
        {
            this.SetDirtyState();
            if (this.IncrementInfoChanged != null)
            {
                // The new value is unboxed to double?, so the container must hold a double or
                // null.
                this.IncrementInfoChanged(this, new IncrementInfoEventArgs((double?)eventArgs.Value, IncrementType.LowerBounds));
            }
        }

        private void MaxProperty_ValueChanged(object sender, ValueChangeEventArgs eventArgs)
        {
            this.SetDirtyState();
            if (this.IncrementInfoChanged != null)
            {
                this.IncrementInfoChanged(this, new IncrementInfoEventArgs((double?)eventArgs.Value, IncrementType.Max));
            }
        }

        private void MinProperty_ValueChanged(object sender, ValueChangeEventArgs eventArgs)
        {
            this.SetDirtyState();
            if (this.IncrementInfoChanged != null)
            {
                this.IncrementInfoChanged(this, new IncrementInfoEventArgs((double?)eventArgs.Value, IncrementType.Min));
            }
        }

        /// <summary>
        /// Checks Min, Max, UpperBounds, then LowerBounds, stopping at the first undefined value;
        /// only Property-sourced bounds with an assigned container count. Resetting to false first
        /// can raise two events in one call: a flag of true becomes false, then true again if Min
        /// is still undefined.
        /// </summary>
        private void SetDirtyState()
        {
            this.IsUndefined = false;
            if (this.SpinButtonIncrementAttribute.Min.Type == IncrementProviderType.Property && this.MinProperty != null)
            {
                this.IsUndefined = this.MinProperty.IsValueUndefined;
            }

            if (this.SpinButtonIncrementAttribute.Max.Type == IncrementProviderType.Property && !this.IsUndefined &&
                this.MaxProperty != null)
            {
                this.IsUndefined = this.MaxProperty.IsValueUndefined;
            }

            if (this.SpinButtonIncrementAttribute.UpperBounds.Type == IncrementProviderType.Property && !this.IsUndefined &&
                this.UpperBoundsProperty != null)
            {
                this.IsUndefined = this.UpperBoundsProperty.IsValueUndefined;
            }

            if (this.SpinButtonIncrementAttribute.LowerBounds.Type == IncrementProviderType.Property && !this.IsUndefined &&
                this.LowerBoundsProperty != null)
            {
                this.IsUndefined = this.LowerBoundsProperty.IsValueUndefined;
            }
        }

        private void UpperBoundsProperty_ValueChanged(object sender, ValueChangeEventArgs eventArgs)
        {
            this.SetDirtyState();
            if (this.IncrementInfoChanged != null)
            {
                this.IncrementInfoChanged(this, new IncrementInfoEventArgs((double?)eventArgs.Value, IncrementType.UpperBounds));
            }
        }
        #endregion
    }
}
