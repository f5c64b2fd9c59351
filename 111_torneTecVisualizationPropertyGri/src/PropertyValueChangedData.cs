namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Holdes the data which is part of the PropertyValueChanged event.
    /// </summary>
    public class PropertyValueChangedData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyValueChangedData" /> class.
        /// </summary>
        /// <param name="propertyName">Name of the property whose value has changed.</param>
        public PropertyValueChangedData(string propertyName)
        {
            // Carries only the property name, set once. No old or new value is included.
            this.PropertyName = propertyName;
        }

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        public string PropertyName { get; private set; }
    }
}
