using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    ///     Contains variables of the IncrementProviderInfo struct.
    /// </summary>
    public struct IncrementProviderInfo
    {
        /// <summary>
        ///     The guid of the property, this editor is bound to.
        /// </summary>
        private readonly Guid guid;

        /// <summary>
        /// The type of the provider info.
        /// </summary>
        private readonly IncrementProviderType incrementProviderType;

        /// <summary>
        /// Stores the value of the provider info. Used if the type is IncrementProviderType.DeterminedByValue.
        /// </summary>
        private readonly double? value;

        /// <summary>
        ///     Initializes a new instance of the <see cref="IncrementProviderInfo" /> struct.
        ///     Sets provider type to DeterminedByProperty and the Guid of the property info.
        /// </summary>
        /// <param name="guid">The guid.</param>
        public IncrementProviderInfo(Guid guid)
        {
            // The step is taken from the property identified by the guid, and value stays null.
            this.incrementProviderType = IncrementProviderType.DeterminedByProperty;
            this.guid = guid;
            this.value = null;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="IncrementProviderInfo" /> struct.
        ///     Sets provider type to DeterminedByValue and the value of the provider info.
        /// </summary>
        /// <param name="value">The value.</param>
        public IncrementProviderInfo(double value)
        {
            // A fixed step is given by value, and the guid is cleared.
            this.incrementProviderType = IncrementProviderType.DeterminedByValue;
            this.guid = Guid.Empty;
            this.value = value;
        }

        /// <summary>
        ///     Gets the guid of the bound property.
        /// </summary>
        public Guid Guid
        {
            get
            {
                return this.guid;
            }
        }

        /// <summary>
        ///     Gets the type of the provider info.
        /// </summary>
        public IncrementProviderType Type
        {
            get
            {
                return this.incrementProviderType;
            }
        }

        /// <summary>
        ///     Gets the value of the provider info.
        /// </summary>
        public double? Value
        {
            get
            {
                // Null for the property-bound constructor and set for the value constructor. A
                // default instance also has a null value.
                return this.value;
            }
        }
    }
}
