using System;
using System.Drawing;
using System.Reflection;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Provides dynamically generated addition colors for the <see cref="ColorPicker"/>.
    /// </summary>
    /// <remarks>
    /// The additional color property have to be placed within the same class as the 
    /// property to which the <see cref="AddionalColorsAttribute"/> is applied to. 
    /// </remarks>    
    public class AddionalColorsAttribute : Attribute
    {
        /// <summary>
        /// Provides dynamically generated addition colors for the <see cref="ColorPicker"/>.
        /// </summary>
        /// <remarks>
        /// The additional color property have to be placed within the same class as the 
        /// property to which the <see cref="AddionalColorsAttribute"/> is applied to. 
        /// </remarks>        
        /// <param name="propertyName">
        /// The name of the property, which contain the addional colors. 
        /// The property must be placed within the class, which contain the
        /// properties, to which the <see cref="AddionalColorsAttribute"/>
        /// is applicable to (see <see cref="ColorTupleConverter"/>).
        /// </param>
        public AddionalColorsAttribute(string propertyName)
        {
            this.PropertyName = propertyName;
        }

        /// <summary>
        /// Gets or sets the name of the addition color property.
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// Gets the additional colors from the instance containins the property refered by
        /// the <see cref="PropertyName"/> property value.
        /// </summary>
        /// <param name="instance">The instance containining the color array grabbed by reflection.</param>
        /// <returns>The array of colors.</returns>
        public Tuple<Color, float>[] GetAdditionalColors(object instance)
        {
            if (instance != null)
            {
                // The property is resolved by name on the runtime type of the instance, so it must
                // be public and on the same object.
                PropertyInfo pi = instance.GetType().GetProperty(this.PropertyName);
                if (pi != null)
                {
                    // A property of any other type gives null instead of throwing.
                    return pi.GetValue(instance, null) as Tuple<Color, float>[];
                }
            }

            // Null is returned both for a null instance and for a name that does not resolve.
            return null;
        }

        /// <summary>
        /// Sets the specified array of additional colors into the instance.
        /// </summary>
        /// <param name="instance">The instance into which the color array set.</param>
        /// <param name="tuple">The additional color array to set.</param>
        public void SetAdditionalColors(object instance, Tuple<Color, float>[] tuple)
        {
            if (instance != null)
            {
                PropertyInfo pi = instance.GetType().GetProperty(this.PropertyName);
                if (pi != null)
                {
                    // Throws if the property has no setter or its type cannot take this array.
                    pi.SetValue(instance, tuple, null);
                }
            }
        }
    }
}
