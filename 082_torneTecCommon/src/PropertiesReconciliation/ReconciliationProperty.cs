namespace torneTec.Common.PropertiesReconciliation
{
    /// <summary>
    /// Represents the value of a property to be reconciled. It has a value and the data set where this value is stored.
    /// </summary>
    public struct ReconciliationPropertyValue
    {
        /// <summary>
        /// The value of the property.
        /// </summary>
        public object Value;

        /// <summary>
        /// The data set where the value is stored.
        /// </summary>
        public string Set;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReconciliationPropertyValue"/> structure.
        /// </summary>
        /// <param name="value">The value of the property.</param>
        /// <param name="set">The data set where the value is stored.</param>
        public ReconciliationPropertyValue(object value, string set)
        {
            // The value is stored as given, so a null value or a null set name is kept as is.
            Value = value;
            Set = set;
        }
    }

    /// <summary>
    /// Represents the property to be reconciled with the specified name and values over different data sets.
    /// </summary>
    public struct ReconciliationProperty
    {
        /// <summary>
        /// The name of the property.
        /// </summary>
        public string Name;

        /// <summary>
        /// The values of the property. This struct contain the value itself and its corresponding data set.
        /// </summary>
        public ReconciliationPropertyValue[] Values;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReconciliationProperty"/> structure.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="values">The values of the property.</param>
        public ReconciliationProperty(string name, ReconciliationPropertyValue[] values)
        {
            // The array is stored by reference, not copied, so later changes to the caller's array
            // show through this property.
            Name = name;
            // Values may be null or empty; nothing here checks it.
            Values = values;
        }
    }
}
