/*
 * Describes one list element for the configuration tree. Its text comes from the element's
 * ToString, its image from an ImageAttribute on the element's type, and value painting is
 * delegated to the collection editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;

namespace torneTec.Visualization.PropertyGrid.Dialogs
{
  /// <summary>
  /// Implementation of <see cref="ConfigurationDescriptor"/> for
  /// configurable list elements.
  /// </summary>
  internal class ListElementDescriptor : ConfigurationDescriptor
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ListElementDescriptor"/> class.
    /// </summary>
    public ListElementDescriptor(object instance, CollectionEditor treeEditor)
      : base(instance)
    {
      CollectionEditor = treeEditor;
    }

    public CollectionEditor CollectionEditor { get; set; }

    /// <inheritdoc/>
    public override Image Image
    {
      get
      {
        if (Instance is object)
        {
          // Returns null when the instance is null or its type has no ImageAttribute.
          ImageAttribute customAttribute = Attribute.GetCustomAttribute(Instance.GetType(),
            typeof(ImageAttribute))
            as ImageAttribute;
          if (customAttribute is object)
          {
            return customAttribute.GetImage(Instance);
          }
        }

        return null;
      }
    }

    /// <inheritdoc/>
    public override string Text
    {
      get
      {
        if (Instance is null)
        {
          return string.Empty;
        }
        return Instance.ToString();
      }
    }

    /// <inheritdoc/>
    public override bool GetPaintValueSupported(ITypeDescriptorContext context)
    {
      // The supplied context is ignored; a new context is built around this descriptor's instance.
      // Without an editor the result is false, so ConfigurationItem draws the image or text
      // instead of calling PaintValue.
      return (CollectionEditor is object)
          && CollectionEditor.GetPaintValueSupported(new ConfigurationItemContext(Instance));
    }

    /// <inheritdoc/>
    public override void PaintValue(PaintValueEventArgs e)
    {
      // Without an editor nothing is painted.
      if (CollectionEditor is object)
      {
        CollectionEditor.PaintValue(e);
      }
    }
  }
}
