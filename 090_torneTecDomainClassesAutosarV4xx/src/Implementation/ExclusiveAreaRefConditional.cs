using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element is used to specify that a referencing element may reference a specific AUTOSAR element instead of an
  /// alternative. This alternative is addressed by a variation point. As well this element
  /// existed in previous versions, only the variation point attribute has been introduced
  /// later.
  /// </summary>
  public class ExclusiveAreaRefConditional : AutosarObject, IExclusiveAreaRefConditional
  {
    #region Private local fields

    /// <summary>
    /// Local field for storing the value of the <see cref="ExclusiveAreaRef"/> property.
    /// </summary>
    private IExclusiveAreaObjectRef _exclusiveAreaRef;

    /// <summary>
    /// Local field for storing the value of the <see cref="VariationPoint"/> property.
    /// </summary>
    private IVariationPoint _variationPoint;


    /// <summary>
    /// ITypeDescriptor of this type.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    #endregion Private local fields
    /// <summary>
    /// Normal constructor without parent.
    /// </summary>
    public ExclusiveAreaRefConditional()
      : base()
    { }
    /// <summary>
    /// Constructor to create the instance as child of the specified parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public ExclusiveAreaRefConditional( IAutosarObjectBase parent )
      : base( parent )
    { }

    #region IExclusiveAreaRefConditional Members


    /// <summary>
    /// Gets the exclusive area ref.
    /// </summary>
    /// <value>The exclusive area ref.</value>
    public IExclusiveAreaObjectRef ExclusiveAreaRef
    {
      get
      {
        // The reference is created lazily, so this getter never returns null and the null checks
        // elsewhere always pass.
        if ( _exclusiveAreaRef == null )
          _exclusiveAreaRef = new ExclusiveAreaObjectRef( this );
        return _exclusiveAreaRef;
      }
    }


    /// <summary>
    /// Gets or sets the variation point.
    /// </summary>
    /// <value>The variation point.</value>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        // Null is accepted and simply clears the link; only a non-null value is re-parented to
        // this object.
        if ( value != null )
          ( (IAutosarObjectBase)value ).ParentElement = this;
      }
    }

    #endregion IExclusiveAreaRefConditional Members
    #region IAutosarObject

    /// <summary>
    /// Finds the object with the specified column separated short name path starting from this object.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    /// <returns>
    /// The object with the specified short name or null if it was not found.
    /// </returns>
    /// <remarks>Ignores the objects that are not referrable.</remarks>
    override public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup searches only the variation point; the exclusive-area reference is
        // never searched.
        if ( VariationPoint != null )
          return ( (IAutosarObject)VariationPoint )[shortName];
        return null;
      }
    }

    #endregion IAutosarObject
    /// <summary>
    /// Creates a new VariationPoint object instance and assigns it to this object.
    /// </summary>
    /// <returns>
    /// The newly created object instance.
    /// </returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Going through the setter ensures the new variation point is parented to this object.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #region Visitable Members

    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      if ( IsDeleted )
        return;
      visitor.Visit( this, role );
      // The level is raised before children are visited and lowered afterward, so the depth stays
      // balanced for sibling traversal.
      visitor.CurrentLevel++;
      // Reading ExclusiveAreaRef here forces the reference to be created if it does not exist yet.
      if ( visitor.CurrentLevel <= visitor.MaxLevel && ExclusiveAreaRef != null )
        ((IAutosarObjectBase)ExclusiveAreaRef).AcceptVisitor( visitor, "ExclusiveAreaRef" );
      if ( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor( visitor, "VariationPoint" );
      visitor.CurrentLevel--;
    }
    #endregion Visitable Members
    #region ITypeAccess Members

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <value>The type descriptor.</value>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if ( _typeDescriptor == null )
        {
          _typeDescriptor = new TypeDescriptor( typeof( ExclusiveAreaRefConditional ) );
          _typeDescriptor.XsdName = "EXCLUSIVE-AREA-REF-CONDITIONAL";
          // The qualified name differs from the XSD element name; both are kept as given.
          _typeDescriptor.QualifiedName = "ExclusiveArea";
          _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
          _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Fill Realized interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Implementation.IExclusiveAreaRefConditionalHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Implementation.IHasVariationPointHelper.TypeDescriptor );

          // Fill Properties
          _typeDescriptor.PropertyDescriptors.Add( Implementation.IExclusiveAreaRefConditionalHelper.TypeDescriptor.PropertyDescriptors["ExclusiveAreaRef"] );
          _typeDescriptor.PropertyDescriptors.Add( Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
        }
        return _typeDescriptor;
      }
    }


    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    /// <returns>The type descriptor instance for this instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }
    #endregion ITypeAccess Members

    #region IReflection Members

    /// <summary>
    /// Gets the value of the property with the specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">Returns True if the declared property was found.</param>
    /// <returns>Value of the declared property. If found is False the return value might be meaningless.</returns>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      // Check if property name is from this class level
      object propertyValue = base.GetPropertyValue( propertyName, ref found );
      if ( found )
        return propertyValue;

      if ( propertyName == "ExclusiveAreaRef" )
      {
        found = true;
        return ExclusiveAreaRef;
      }

      if ( propertyName == "VariationPoint" )
      {
        found = true;
        return VariationPoint;
      }

      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the declared property with the specified name.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">Value of the declared property.</param>
    /// <returns>True if the declared property could be set. False if no declared property with the given name was found.</returns>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      // Check if property name is from this class level
      if ( base.SetPropertyValue( propertyName, value ) )
        return true;

      // The reference object is owned by this instance; callers change its contents instead of
      // replacing it.
      if ( propertyName == "ExclusiveAreaRef" )
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ExclusiveAreaRefConditional.ExclusiveAreaRef' is readonly." );

      if ( propertyName == "VariationPoint" )
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }

      return false;
    }
    #endregion IReflection Members

    #region IAutosarObject Members

    /// <summary>
    /// Deletes the child element from this instance and its collection.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
    {
      if ( objectToBeDeleted != null )
      {
        // Deletion cascades first: the child clears its own children, signalled by the null
        // argument, before being flagged as deleted.
        objectToBeDeleted.DeleteChild( null );
        objectToBeDeleted.IsDeleted = true;

      }
      // A null argument clears the variation point, which is the only child that can be removed;
      // the reference cannot be.
      if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
      {
        VariationPoint = null;
        return;
      }

      // Any other object is rejected, but only after it has already been marked deleted above.
      throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
    }

    #endregion IAutosarObject Members
    #region IXmlFormat Members

    /// <summary>
    /// Writes all elements it serializes into the XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml( XmlWriter xmlWriter )
    {
      // Serialize elements of base classes
      base.WriteElementsAsXml( xmlWriter );

      // Serialize own elements
      if ( ExclusiveAreaRef != null && !string.IsNullOrEmpty( ( (IAutosarObjectRef)ExclusiveAreaRef ).TargetPath ) )
      {
        xmlWriter.WriteStartElement( "EXCLUSIVE-AREA-REF", XmlFormatHelpers.ArNamespaceUrl );
        ( (IXmlFormat)ExclusiveAreaRef ).WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      if ( VariationPoint != null )
      {
        xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
        ( (IXmlFormat)VariationPoint ).WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all elements it is responsible for from the XmlReader.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      // Deserialize elements of base classes
      base.ReadElementsFromXml( xmlReader );

      // Deserialize own elements
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXCLUSIVE-AREA-REF" )
      {
        ( (IXmlFormat)ExclusiveAreaRef ).ReadFromXml( xmlReader );
        // This advances the reader past the element just consumed so the next check sees the
        // following sibling.
        xmlReader.Read();
      }
      if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
      {
        // CreateVariationPoint already assigns the property; the extra assignment here is
        // harmless.
        VariationPoint = CreateVariationPoint();
        ( (IXmlFormat)VariationPoint ).ReadFromXml( xmlReader );
        xmlReader.Read();
      }
    }
    #endregion
  }
}
