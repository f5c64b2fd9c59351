using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The widevisible <see cref="System.Attribute">attribute</see> storing information 
    /// about the property which should be invoked on a dependecy change.
    /// </summary>
    /// <remarks>
    /// This attribute can be widely applied to any type of instance within the grid.
    /// </remarks>        
    public class DependencyInvokeBindingAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="propertyName">The name of the property to invoke if its dependency changes.</param>
        /// <param name="value">The value which should be compared to a changing property value on grid context.</param>
        public DependencyInvokeBindingAttribute(string propertyName, object value)
        {
            // The name is not checked here against the target type.
            PropertyName = propertyName;
            // The value is stored as given, null included.
            PropertyValue = value;
        }

        /// <summary>
        /// Gets the dependency bindings.
        /// </summary>
        /// <remarks>This is because the attribute will be accessed and read 
        /// much frequently during execution, but written less frequently. 
        /// </remarks>
        public DependencyBindingElement DependencyBinding
        {
            get
            {
                // A new element is created for every read.
                return new DependencyBindingElement(PropertyName, PropertyValue);
            }
        }

        /// <summary>
        /// Gets the binding name.
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Gets the binding value.
        /// </summary>
        public object PropertyValue { get; private set; }
    }
}
