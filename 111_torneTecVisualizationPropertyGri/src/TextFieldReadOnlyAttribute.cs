using System;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Indicates that the target text field of property is readonly.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class TextFieldReadOnlyAttribute : Attribute
  {

    /// <summary>
    /// Initializes a new instance of the TextFieldReadOnlyAttribute class.
    /// </summary>
    public TextFieldReadOnlyAttribute()
    {
      // With the parameterless constructor no property is named and the value is null, so the
      // read-only state does not depend on another property.
      this.PropertyName = string.Empty;
      this.PropertyValue = null;
    }

    /// <summary>
    /// Initializes a new instance of the TextFieldReadOnlyAttribute class.
    /// </summary>
    /// <param name="propertyName">The name of the property which prevents from read-only state.
    /// If the target property exists and it is Equals() with the defined <paramref name="propertyValue"/>
    /// the text field will not be read-only.</param>
    /// <param name="propertyValue">Indicate if text field is read-only or not depends on the PropertyValue of the associated row.</param>
    public TextFieldReadOnlyAttribute(string propertyName, object propertyValue)
    {
      // Neither argument is checked; the named property is matched by Equals against this value,
      // so a boxed value must have the same type as the target property to compare equal.
      this.PropertyName = propertyName;
      this.PropertyValue = propertyValue;
    }

    /// <summary>
    /// Gets the name of the property which defines if the field is readonly or not.
    /// </summary>
    public string PropertyName
    {
      get;
      private set;
    }

    /// <summary>
    /// Gets a property value of the property associated with <see cref="PropertyName"/>
    /// and the current row containing this property.
    /// Indicates that the text field is a read-only or not.
    /// </summary>
    public object PropertyValue
    {
      get;
      private set;
    }
  }
}
