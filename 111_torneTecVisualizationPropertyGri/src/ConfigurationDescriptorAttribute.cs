using System;
namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines a ConfigurationDescriptor for an object.
  /// </summary>
  public class ConfigurationDescriptorAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the ConfigurationDescriptorAttribute class.
    /// </summary>
    /// <param name="configurationDescriptor">The ConfigurationDescriptor object which should be used for SubElements of a collection.</param>
    public ConfigurationDescriptorAttribute( Type configurationDescriptor )
    {
      this.ConfigurationDescriptorType = configurationDescriptor;
    }

    /// <summary>
    /// Gets the ConfigurationDescriptor object which should be used for an instance.
    /// </summary>
    public Type ConfigurationDescriptorType
    {
      get;
      private set;
    }
  }
}
