/*
 * A grouping descriptor with no instance of its own. It shows a parent object's text and image and
 * exposes a given collection as its sub-elements. A ConfigurationItem built from it therefore
 * creates one child node for each element of that collection.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
  /// <summary>
  /// Implementation of <see cref="ConfigurationDescriptor"/>
  /// </summary>
  public class MultiSelectionListConfigurationDescriptor : ConfigurationDescriptor
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="MultiSelectionListConfigurationDescriptor"/> class.
    /// </summary>
    /// <param name="instance">The instance.</param>
    public MultiSelectionListConfigurationDescriptor(ConfigurationCollectionDescriptor instance, object parentObject)
      : base(null)
    {
      // The base receives null, so Instance is null here, and ConfigurationItem attaches no
      // PropertyChanged handler for this descriptor.
      ChildCollection = instance;
      ParentObject = parentObject;
    }

    /// <inheritdoc/>
    public override Image Image
    {
      get
      {
        if (ParentObject is object)
        {
          // The image comes from an ImageAttribute on the parent object's type; without a parent
          // or an attribute it is null.
          ImageAttribute customAttribute = Attribute.GetCustomAttribute(ParentObject.GetType(),
            typeof(ImageAttribute))
            as ImageAttribute;
          if (customAttribute is object)
          {
            return customAttribute.GetImage(ParentObject);
          }
        }

        return null;
      }
    }

    /// <inheritdoc/>
    public override ConfigurationCollectionDescriptor SubElements
    {
      get
      {
        return ChildCollection;
      }
    }

    /// <inheritdoc/>
    public override string Text
    {
      get
      {
        return ParentObject.ToString();
      }
    }

    private ConfigurationCollectionDescriptor ChildCollection
    {
      get;
      set;
    }

    private object ParentObject
    {
      get;
      set;
    }
  }
}
