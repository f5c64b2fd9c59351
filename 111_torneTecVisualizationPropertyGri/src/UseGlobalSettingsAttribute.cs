using System;
using System.Reflection;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines a property which can be used to indicate whether a propertie alters/changes
  /// a global setting or should be used to store local/individual values.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class UseGlobalSettingsAttribute: Attribute
  {
    /// <summary>
    /// Initializes a new instance of the UseGlobalSettingsAttribute class.
    /// </summary>
    /// <param name="propertyName">The name of the flag which indicates whether
    /// a property alters/changes a global setting or not.</param>
    public UseGlobalSettingsAttribute(string propertyName)
    {
      this.PropertyName = propertyName;
    }

    /// <summary>
    /// Gets or sets the name of the flag which indicates whether
    /// a property alters/changes a global setting or not.
    /// </summary>
    private string PropertyName
    {
      get;
      set;
    }

    /// <summary>
    /// Gets whether the global setting should be used/applied or not.
    /// </summary>
    /// <param name="instance">The instance whose property should be checked.</param>
    public virtual bool GetGlobalSettingsEnabled(object instance)
    {
      // A null instance, or a type without the named property, gives false.
      if (instance != null)
      {
        PropertyInfo propertyInfo = instance.GetType().GetProperty(this.PropertyName);
        if (propertyInfo != null)
        {
          // The cast throws InvalidCastException if the named property is not a bool; a null value
          // of a bool? property throws as well.
          return (bool)propertyInfo.GetValue(instance, null);
        }
      }
      return false;
    }

    /// <summary>
    /// Sets whether the global setting should be used/applied or not.
    /// </summary>
    /// <param name="instance">The instance whose property should be used.</param>
    /// <param name="value">The value whether a global setting should be applied or not.</param>
    public virtual void SetGlobalSettingsEnabled(object instance, bool value)
    {
      if (instance != null)
      {
        PropertyInfo propertyInfo = instance.GetType().GetProperty(this.PropertyName);
        if (propertyInfo != null)
        {
          // SetValue throws if the property has no setter or is not of a type that accepts bool.
          propertyInfo.SetValue(instance, value, null);
        }
      }
    }
  }
}
