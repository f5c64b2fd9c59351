using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Describes a configuration in a hierarchy.
  /// </summary>
  public class ConfigurationDescriptor : IEquatable<ConfigurationDescriptor>
  {
    private readonly Image image;
    private readonly ConfigurationCollectionDescriptor subElements;
    private readonly string text;

    /// <summary>
    /// Initializes a new instance of the ConfigurationDescriptor class.
    /// </summary>
    public ConfigurationDescriptor( object instance )
    {
      this.Instance = instance;
    }

    /// <summary>
    /// Initializes a new instance of the ConfigurationDescriptor class.
    /// </summary>
    public ConfigurationDescriptor( object instance, string text )
    {
      // A null text is stored as empty, so Text will not fall back to the instance's ToString in
      // that case.
      this.text = text ?? string.Empty;
      this.Instance = instance;
    }

    /// <summary>
    /// Initializes a new instance of the ConfigurationDescriptor class.
    /// </summary>
    public ConfigurationDescriptor( object instance, string text, Image image )
    {
      this.text = text ?? string.Empty;
      this.image = image;
      this.Instance = instance;
    }

    /// <summary>
    /// Initializes a new instance of the ConfigurationDescriptor class.
    /// </summary>
    public ConfigurationDescriptor( object instance, Image image )
    {
      // Without a text argument the text field stays null, so Text falls back to the instance's
      // ToString.
      this.image = image;
      this.Instance = instance;
    }

    /// <summary>
    /// Initializes a new instance of the ConfigurationDescriptor class.
    /// </summary>
    public ConfigurationDescriptor( object instance, string text, Image image, 
      ConfigurationCollectionDescriptor subElements )
    {
      this.text = text ?? string.Empty;
      this.image = image;
      this.subElements = subElements;
      this.Instance = instance;
    }

    /// <summary>
    /// Gets a flag defining whether the instance should add the infos from its subElements.
    /// </summary>
    public virtual bool AddParentAddItemInfos
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Gets the image of the descriptor.
    /// </summary>
    public virtual Image Image
    {
      get
      {
        return this.image;
      }
    }

    /// <summary>
    /// Gets the corresponding instance of this ConfigurationDescriptor.
    /// </summary>
    public object Instance
    {
      get;
      private set;
    }

    /// <summary>
    /// Gets the configuration elements of this instance.
    /// </summary>
    public virtual ConfigurationCollectionDescriptor SubElements
    {
      get
      {
        return this.subElements;
      }
    }

    /// <summary>
    /// Gets the text of the descriptor. This implementation returns the 
    /// ToString() value of the instance in case the given text is NULL.
    /// </summary>
    public virtual string Text
    {
      get
      {
        if( this.text == null )
        {
          var instance = this.Instance;
          if( instance != null )
          {
            // ToString is called each time the property is read, so the text follows changes to
            // the instance.
            return instance.ToString();
          }
          return string.Empty;
        }
        else
        {
          return this.text;
        }
      }
    }

    /// <summary>
    /// Gets a ConfigurationDescriptor object for the given instance.
    /// </summary>
    /// <param name="instance">The instance for getting the descriptor.</param>
    /// <returns>Returns a ConfigurationDescriptor object for the given instance.</returns>
    public static ConfigurationDescriptor GetDescriptor( object instance )
    {
      if( instance != null )
      {
        ConfigurationDescriptorAttribute descType = 
          Attribute.GetCustomAttribute( instance.GetType(), typeof( ConfigurationDescriptorAttribute ) ) 
            as ConfigurationDescriptorAttribute;
        if( descType != null )
        {
          // The type named by the attribute needs a public constructor that takes the instance. If
          // it does not derive from ConfigurationDescriptor, the result is null.
          return Activator.CreateInstance( descType.ConfigurationDescriptorType, new object[] { instance } ) as ConfigurationDescriptor;
        }
        else
        {
          ConfigurationDescriptor result = instance as ConfigurationDescriptor;
          if( result != null )
          {
            return result;
          }
          else
          {
            // Objects without their own descriptor get a default one, with an image only when an
            // ImageAttribute is present on their type.
            var attribute = Attribute.GetCustomAttribute( instance.GetType(), typeof( ImageAttribute ) )
            as ImageAttribute;
            Image img = null;
            if(attribute != null)
            {
              img = attribute.GetImage( instance );
            }
            return new ConfigurationDescriptor( instance, img );
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Determines whether the current object and another object of the same type are equal.
    /// </summary>
    public virtual bool Equals( ConfigurationDescriptor other )
    {
      // Two descriptors are equal when their instances are equal, so separate wrappers of one
      // object compare equal. A null other throws here. GetHashCode is overridden to match
      // this.
      if ( this.Instance != null )
      {
        return this.Instance.Equals(other.Instance);
      }
      else
      {
        // With a null instance, equality falls back to reference equality.
        return this.Equals((object)other);
      }
    }

    /// <summary>
    /// Serves as a hash function consistent with Equals( ConfigurationDescriptor ).
    /// </summary>
    public override int GetHashCode()
    {
      var instance = this.Instance;
      return instance != null ? instance.GetHashCode() : base.GetHashCode();
    }

    /// <summary>
    /// Gets whether the value can be painted (and edit).
    /// </summary>
    /// <param name="context">The TypeDescriptorContext which can be used for getting more information.</param>
    /// <returns>Whether the value can be painted (and edit).</returns>
    public virtual bool GetPaintValueSupported( ITypeDescriptorContext context )
    {
      return false;
    }

    /// <summary>
    /// Paints the value for the given associated PropertyDescriptor.
    /// </summary>
    /// <param name="e">The PaintValueEventArgs object which can be used for painting.</param>
    public virtual void PaintValue( PaintValueEventArgs e )
    {
    }
  }
}
