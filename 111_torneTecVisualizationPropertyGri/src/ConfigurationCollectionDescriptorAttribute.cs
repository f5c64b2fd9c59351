using System;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Defines a ConfigurationCollectionDescriptor for a collection of objects.
  /// </summary>
  public class ConfigurationCollectionDescriptorAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the ConfigurationCollectionDescriptorAttribute class.
    /// </summary>
    /// <param name="configurationDescriptor">The ConfigurationCollectionDescriptor object which should be used for SubElements of a collection.</param>
    public ConfigurationCollectionDescriptorAttribute( Type configurationDescriptor )
    {
      this.ConfigurationDescriptorType = configurationDescriptor;
    }

    /// <summary>
    /// Gets the ConfigurationCollectionDescriptor object which should be used for SubElements of a collection.
    /// </summary>
    public Type ConfigurationDescriptorType
    {
      get;
      private set;
    }
  }
}
