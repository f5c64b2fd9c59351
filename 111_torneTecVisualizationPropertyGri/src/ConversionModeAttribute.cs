using System;
using System.Reflection;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Binds the <see cref="ConversionMode"/> of a property to another property of the same
    /// instance, which holds the mode and is found by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ConversionModeAttribute : Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="propertyName">The name of the property which holds the conversion mode.</param>
        public ConversionModeAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConversionModeAttribute()
        {
        }

        /// <summary>
        /// Gets the conversion mode from the instance containing the property refered by
        /// the <see cref="PropertyName"/> property value.
        /// </summary>
        /// <param name="instance">The instance containing the conversion mode property.</param>
        /// <returns>The conversion mode or <see cref="ConversionMode.Undefined"/> if it cannot be determined.</returns>
        public virtual ConversionMode GetConversionMode(object instance)
        {
            // With the parameterless constructor PropertyName is null, so lookups always yield
            // Undefined unless it is set later.
            if (instance != null && !string.IsNullOrEmpty(PropertyName))
            {
                // The property is found by name on the runtime type of the instance.
                PropertyInfo pi = instance.GetType().GetProperty(PropertyName);
                if (pi != null)
                {
                    object mode = pi.GetValue(instance, null);
                    // IsDefined throws if the value is neither a ConversionMode nor its underlying
                    // integer type, and also if it is null.
                    if (Enum.IsDefined(typeof(ConversionMode), mode))
                    {
                        return (ConversionMode)mode;
                    }
                }
            }

            // Undefined covers a null instance, an empty name, a missing property and an undefined
            // value.
            return ConversionMode.Undefined;
        }

        /// <summary>
        /// Sets the specified conversion mode into the instance.
        /// </summary>
        /// <param name="mode">The conversion mode to set.</param>
        /// <param name="instance">The instance into which the conversion mode is set.</param>
        public virtual void SetConversionMode(ConversionMode mode, object instance)
        {
            if (instance != null && !string.IsNullOrEmpty(PropertyName))
            {
                PropertyInfo pi = instance.GetType().GetProperty(PropertyName);
                if (pi != null)
                {
                    // Throws if the named property has no setter or is not of a compatible type.
                    pi.SetValue(instance, mode, null);
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the conversion mode property.
        /// </summary>
        public string PropertyName { get; set; }
    }
}
