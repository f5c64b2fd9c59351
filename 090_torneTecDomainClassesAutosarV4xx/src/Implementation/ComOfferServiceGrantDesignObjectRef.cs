/*
 * Holds a typed reference to a ComOfferServiceGrantDesign. Dest records the kind of target, and
 * the target object itself is kept in the inherited TargetAsReferrable. Reading Target goes
 * through that base value only when Dest names this class's subtype, and setting Target sets both.
 * Dest and BlueprintValue are exposed by name through reflection. They are written and read as the
 * DEST and BLUEPRINT-VALUE XML attributes, with underscores in enum names turned into hyphens on
 * output and back on input.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ComOfferServiceGrantDesignObjectRef : AutosarObjectRef, IComOfferServiceGrantDesignObjectRef
  {
    #region Constructors

    public ComOfferServiceGrantDesignObjectRef()
      : base()
    {
    }

    public ComOfferServiceGrantDesignObjectRef(IAutosarObjectBase parent)
      : base( parent )
    {
    }

    #endregion // Constructors

    #region IComOfferServiceGrantDesignObjectRef Members

    private ComOfferServiceGrantDesignSubtypesEnum _dest;
    public ComOfferServiceGrantDesignSubtypesEnum Dest
    {
      get
      {
        return _dest;
      }
      set
      {
        _dest = value;
      }
    }

      private string _blueprintValue;
      public string BlueprintValue
      {
          get
          {
              return _blueprintValue;
          }
          set
          {
              _blueprintValue = value;
          }
      }

      /// <summary>
      /// The getter returns null unless Dest is COM_OFFER_SERVICE_GRANT_DESIGN and the stored
      /// target implements the interface. The setter always sets Dest to that subtype, even when
      /// the assigned value is null.
      /// </summary>
      public IComOfferServiceGrantDesign Target
      {
          get
          {
              if (Dest == ComOfferServiceGrantDesignSubtypesEnum.COM_OFFER_SERVICE_GRANT_DESIGN)
              {
                  return TargetAsReferrable as IComOfferServiceGrantDesign;
              }
              return null;
          }
          set
          {
              TargetAsReferrable = (IAutosarReferrableObject)value;
              Dest = ComOfferServiceGrantDesignSubtypesEnum.COM_OFFER_SERVICE_GRANT_DESIGN;
          }
      }

      #endregion // IComOfferServiceGrantDesignObjectRef Members

    #region IVisitable Members

    /// <summary>
    /// A reference has no children, so only the reference itself is visited and CurrentLevel is not
    /// changed.
    /// </summary>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit( this, role );
    }

    #endregion // IVisitable Members
    #region Static TypeDescriptor

    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Built once on first access. Unlike the element class, XsdName here is the class name rather
    /// than a hyphenated element name. The two property descriptor keys match the names handled by
    /// GetPropertyValue and SetPropertyValue.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor( typeof(ComOfferServiceGrantDesignObjectRef));
          _typeDescriptor.XsdName = "ComOfferServiceGrantDesignObjectRef";
          _typeDescriptor.QualifiedName = "ComOfferServiceGrantDesignObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IComOfferServiceGrantDesignObjectRefHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IRefHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          ( (ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors ).Add( IComOfferServiceGrantDesignObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"] );
          ( (ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors ).Add( IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"] );
        }
        return _typeDescriptor;
      }
    }

    #endregion // Static TypeDescriptor
    #region IReflection Members

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class resolves its own names first. Dest is returned as a boxed enum value, and an
    /// unknown name sets found to false and returns null.
    /// </summary>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      object value = base.GetPropertyValue( propertyName, ref found );
      if( found )
      {
        return value;
      }
      if( propertyName == "Dest" ) 
      {
        found = true;
        return this.Dest;
      }
      if( propertyName == "BlueprintValue" ) 
      {
        found = true;
        return this.BlueprintValue;
      }
      found = false;
      return null;
    }

    public override bool SetPropertyValue( string propertyName, object value )
    {
      if( base.SetPropertyValue( propertyName, value ) )
      {
        return true;
      }
      if( propertyName == "Dest" ) 
      {
        // The value is unboxed directly. A different type throws InvalidCastException, and null
        // throws NullReferenceException.
        this.Dest = (ComOfferServiceGrantDesignSubtypesEnum)value;
        return true;
      }
      if( propertyName == "BlueprintValue" ) 
      {
        this.BlueprintValue = value as string;
        return true;
      }
      return false;
    }
    #endregion // IReflection Members
    #region IXmlFormat Members

    /// <summary>
    /// DEST is written even if Dest was never assigned, in which case the enum's default value is
    /// used. Example: COM_OFFER_SERVICE_GRANT_DESIGN is written as
    /// "COM-OFFER-SERVICE-GRANT-DESIGN". BLUEPRINT-VALUE is written only when it is non-null.
    /// </summary>
    public override void WriteAttributesAsXml( XmlWriter xmlWriter )
    {
      base.WriteAttributesAsXml( xmlWriter );

      xmlWriter.WriteStartAttribute( "DEST" );
      xmlWriter.WriteString( this.Dest.ToString().Replace( "_", "-" ) );
      xmlWriter.WriteEndAttribute();
      if( this.BlueprintValue != null )
      {
        xmlWriter.WriteStartAttribute( "BLUEPRINT-VALUE" );
        xmlWriter.WriteString( this.BlueprintValue );
        xmlWriter.WriteEndAttribute();
      }
    }

    /// <summary>
    /// Expects the reader to be positioned on a single attribute and dispatches on its name.
    /// Attributes with other names are left to the base class.
    /// </summary>
    public override void ReadAttributesFromXml( XmlReader xmlReader )
    {
      base.ReadAttributesFromXml( xmlReader );
      if( xmlReader.LocalName == "DEST" )
      {
        ComOfferServiceGrantDesignSubtypesEnum Dest;
        // Hyphens are turned back into underscores before parsing, so
        // "COM-OFFER-SERVICE-GRANT-DESIGN" becomes COM_OFFER_SERVICE_GRANT_DESIGN. If parsing
        // fails, Dest keeps its previous value.
        if( XmlFormatUtilities.TryParseEnum<ComOfferServiceGrantDesignSubtypesEnum>( xmlReader.ReadContentAsString().Replace( "-", "_" ), out Dest, this, "Dest" ) )
        {
          this.Dest = Dest;
        }
      }
      else if( xmlReader.LocalName == "BLUEPRINT-VALUE" )
      {
        this.BlueprintValue = xmlReader.ReadContentAsString();
      }
    }

    #endregion // IXmlFormat Members
  }
}
