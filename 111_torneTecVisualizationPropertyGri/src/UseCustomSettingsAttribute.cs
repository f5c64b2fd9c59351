using System;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines a property which can be used to switch on custom settings
  /// instead of global settings. (Inverse from UseGlobalSettingsAttribute)
  /// </summary>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public class UseCustomSettingsAttribute: UseGlobalSettingsAttribute
  {
    /// <summary>
    /// Initializes a new instance of the UseCustomSettingsAttribute class.
    /// </summary>
    /// <param name="propertyName">The name of the flag which indicates whether
    /// a property alters/changes a global setting or not.</param>
    public UseCustomSettingsAttribute(string propertyName)
      : base(propertyName)
    {
    }

    /// <summary>
    /// Gets whether the global setting should be used/applied or not.
    /// </summary>
    /// <param name="instance">The instance whose property should be checked.</param>
    public override bool GetGlobalSettingsEnabled(object instance)
    {
      // This inverts the base flag: when the named property is true, custom settings are on and
      // global settings are off. A missing property makes the base return false, which this turns
      // into true.
      return !base.GetGlobalSettingsEnabled(instance);
    }

    /// <summary>
    /// Sets whether the global setting should be used/applied or not.
    /// </summary>
    /// <param name="instance">The instance whose property should be used.</param>
    /// <param name="value">The value whether a global setting should be applied or not.</param>
    public override void SetGlobalSettingsEnabled(object instance, bool value)
    {
      // The value is negated before it is written, so setting global settings enabled stores false
      // in the custom-settings flag.
      base.SetGlobalSettingsEnabled(instance, !value);
    }
  }
}
