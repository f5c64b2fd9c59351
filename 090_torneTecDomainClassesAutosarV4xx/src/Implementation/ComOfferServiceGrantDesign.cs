/*
 * Holds a model element with three children of its own, added to the identity members it inherits:
 * a variation point, a process design reference and a provided service port instance reference.
 * Short-name lookup, visitor traversal, deletion and XML output all walk the children in one fixed
 * order: the base members, then VariationPoint, ProcessDesignRef, ProvidedServicePortIref. The
 * setters reparent each assigned child to this element. ProcessDesignRef is created on first read
 * and can't be replaced. XML reading expects the optional child elements in the same order they
 * are written. A lazily built static type descriptor supplies the metadata that matches the
 * property names used by GetPropertyValue and SetPropertyValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The inherited members (ShortNameFragments, LongName, Desc, AdminData, Introduction,
  /// Annotations) come from AutosarIdentifiableObject and are handled by each override below before
  /// or beside this class's own children.
  /// </summary>
  public class ComOfferServiceGrantDesign : AutosarIdentifiableObject, IComOfferServiceGrantDesign
  {
    #region Constructors

    public ComOfferServiceGrantDesign()
      : base()
    {
    }

    public ComOfferServiceGrantDesign(IAutosarObjectBase parent)
      : base( parent )
    {
    }

    public ComOfferServiceGrantDesign( string shortName )
      : base( shortName )
    {
    }

    #endregion // Constructors

    #region IComOfferServiceGrantDesign Members

    private IVariationPoint _variationPoint;

    /// <summary>
    /// The setter stores the value and makes this element its parent. Assigning null, or a new
    /// object, leaves the previously held object's ParentElement unchanged.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ( (IAutosarObjectBase)value ).ParentElement = (IAutosarObjectBase)this;
        }
      }
    }

    private IProcessDesignObjectRef _processDesignRef;
    /// <summary>
    /// There is no setter. The first read creates a ProcessDesignObjectRef owned by this element,
    /// so the getter never returns null and later code checks the target path instead of null.
    /// Reflection reads, visiting and writing also trigger the creation.
    /// </summary>
    public IProcessDesignObjectRef ProcessDesignRef
    {
      get
      {
        if( _processDesignRef == null )
        {
          _processDesignRef = new ProcessDesignObjectRef( this );
        }
        return _processDesignRef;
      }
    }
    private IPPortPrototypeInExecutableInstanceRef _providedServicePortIref;
    /// <summary>
    /// Like VariationPoint, a non-null value gets this element as its ParentElement. Null clears
    /// the field without touching the old child.
    /// </summary>
    public IPPortPrototypeInExecutableInstanceRef ProvidedServicePortIref
    {
      get
      {
        return _providedServicePortIref;
      }
      set
      {
        _providedServicePortIref = value;
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = (IAutosarObjectBase)this;
        }
      }
    }

    #endregion // IComOfferServiceGrantDesign Members
    #region IAutosarObject Members

    /// <summary>
    /// Returns the first hit, searching Desc, AdminData, Introduction, Annotations and then
    /// VariationPoint. The search does not cover ShortNameFragments, LongName, ProcessDesignRef or
    /// ProvidedServicePortIref. It returns null when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObject;

        if (this.Desc != null)
        {
          // Depending on creation of the model (calls of Create<ObjectType> vs. 
          // '<parentObject>. CreateChild<ObjectType>') child objects might be 
          // located in the Desc element (which is the default in the latter case).
          autosarObject = this.Desc[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        if (this.AdminData != null)
        {
          autosarObject = this.AdminData[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        if (this.Introduction != null)
        {
          autosarObject = this.Introduction[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        // Annotations is indexed without a null check, the same way AcceptVisitor and DeleteChild
        // treat it as an always-present collection.
        autosarObject = this.Annotations[shortName];
        if (autosarObject != null)
        {
          return autosarObject;
        }

        if (this.VariationPoint != null)
        {
          autosarObject = this.VariationPoint[shortName];
          if (autosarObject != null)
          {
            return autosarObject;
          }
        }

        return null;
      }
    }

    #endregion // IAutosarObject Members
    #region CreateChild Methods

    /// <summary>
    /// Replaces any existing variation point with a new factory object. Assigning through the
    /// property makes this element its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    /// <summary>
    /// Same pattern as CreateVariationPoint: the old instance reference is replaced, and the new
    /// one is parented through the setter.
    /// </summary>
    public IPPortPrototypeInExecutableInstanceRef CreateProvidedServicePortIref()
    {
      ProvidedServicePortIref = V4xxMain.Factory.CreatePPortPrototypeInExecutableInstanceRef();
      return this.ProvidedServicePortIref;
    }

    #endregion // CreateChild Methods
    #region IVisitable Members

    /// <summary>
    /// Deleted objects are skipped entirely. Otherwise the element is visited, the level is raised,
    /// each child is visited only while CurrentLevel &lt;= MaxLevel, and the level is lowered again
    /// so siblings see the same depth. Example: with MaxLevel 0 the level becomes 1 right after
    /// Visit, so only this element is seen. With MaxLevel 1 its children are visited but not
    /// theirs, because each child raises the level to 2.
    /// </summary>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit( this, role );
      visitor.CurrentLevel++;

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( this.ShortNameFragments.Count() > 0 )
        {
          ( (IAutosarObjectBase)this.ShortNameFragments ).AcceptVisitor( visitor, "ShortNameFragments" );
        }
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( this.LongName != null )
        {
          ( (IAutosarObjectBase)this.LongName ).AcceptVisitor( visitor, "LongName" );
        }
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( this.Desc != null )
        {
          ( (IAutosarObjectBase)this.Desc ).AcceptVisitor( visitor, "Desc" );
        }
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( this.AdminData != null )
        {
          ( (IAutosarObjectBase)this.AdminData ).AcceptVisitor( visitor, "AdminData" );
        }
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( this.Introduction != null )
        {
          ( (IAutosarObjectBase)this.Introduction ).AcceptVisitor( visitor, "Introduction" );
        }
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( this.Annotations.Count() > 0 )
        {
          ( (IAutosarObjectBase)this.Annotations ).AcceptVisitor( visitor, "Annotations" );
        }
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
        if( this.VariationPoint != null )
        {
          ( (IAutosarObjectBase)this.VariationPoint ).AcceptVisitor( visitor, "VariationPoint" );
        }
      }

      // This check always passes, because the getter creates the reference on demand. The
      // reference is therefore visited whenever the depth allows, even with no target set.
      if( visitor.CurrentLevel <= visitor.MaxLevel )
      {
          if (this.ProcessDesignRef != null)
          {
            ((IAutosarObjectBase)this.ProcessDesignRef ).AcceptVisitor( visitor, "ProcessDesignRef" );
          }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ProvidedServicePortIref != null)
        {
          ((IAutosarObjectBase)this.ProvidedServicePortIref).AcceptVisitor(visitor, "ProvidedServicePortIref");
        }
      }
      visitor.CurrentLevel--;
    }

    #endregion // IVisitable Members
    #region Static TypeDescriptor

    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Built once on first access and cached in the static field. The three property descriptor
    /// keys are the same strings that GetPropertyValue and SetPropertyValue compare against.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor( typeof(ComOfferServiceGrantDesign));
          _typeDescriptor.XsdName = "COM-OFFER-SERVICE-GRANT-DESIGN";
          _typeDescriptor.QualifiedName = "ComOfferServiceGrantDesign";
          _typeDescriptor.Description =
            "This meta-class represents the ability to define a Grant for offering a service. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "GrantDesigns";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IComOfferServiceGrantDesignHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IGrantDesignHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( GalroDorElementHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IPackageableElementHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( ICollectableElementHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IIdentifiableHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IMultilanguageReferrableHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IReferrableHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IAutosarReferrableObjectHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          ( (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors ).Add( IHasVariationPointHelper.TypeDescriptor );
          ( (ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors ).Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"] );
          ( (ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors ).Add( IGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProcessDesignRef"] );
          ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IComOfferServiceGrantDesignHelper.TypeDescriptor.PropertyDescriptors["ProvidedServicePortIref"]);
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
    /// The base class is asked first, so inherited property names take precedence. An unknown name
    /// sets found to false and returns null. Reading "ProcessDesignRef" creates the reference if it
    /// does not exist yet.
    /// </summary>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      object value = base.GetPropertyValue( propertyName, ref found );
      if( found )
      {
        return value;
      }
      if( propertyName == "VariationPoint" ) 
      {
        found = true;
        return this.VariationPoint;
      }
      if( propertyName == "ProcessDesignRef" )
      {
        found = true;
        return ProcessDesignRef;
      }
      if (propertyName == "ProvidedServicePortIref")
      {
        found = true;
        return ProvidedServicePortIref;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once a property has been handled and false for unknown names. Because of the
    /// `as` casts, a value of the wrong type stores null and still returns true. "ProcessDesignRef"
    /// always throws, because the reference object can't be replaced.
    /// </summary>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      if( base.SetPropertyValue( propertyName, value ) )
      {
        return true;
      }
      if( propertyName == "VariationPoint" ) 
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if( propertyName == "ProcessDesignRef" )
      {
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'ComOfferServiceGrantDesign.ProcessDesignRef' is readonly." );
      }
      if (propertyName == "ProvidedServicePortIref")
      {
        ProvidedServicePortIref = value as IPPortPrototypeInExecutableInstanceRef;
        return true;
      }
      return false;
    }
    #endregion // IReflection Members
    #region IAutosarObjectBase Members
    /// <summary>
    /// A non-null child is first emptied recursively through DeleteChild(null) and marked deleted.
    /// It is then detached from the first slot that holds it.
    /// </summary>
    public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
    {
      if( objectToBeDeleted != null )
      {
        objectToBeDeleted.DeleteChild( null );
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if( objectToBeDeleted == null || this.ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
      {
        this.ShortNameFragments.DeleteChild( objectToBeDeleted );
        if( objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || this.LongName == objectToBeDeleted )
      {
        this.LongName = null;
        if( objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || this.Desc == objectToBeDeleted )
      {
        this.Desc = null;
        if( objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || this.AdminData == objectToBeDeleted )
      {
        this.AdminData = null;
        if( objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || this.Introduction == objectToBeDeleted )
      {
        this.Introduction = null;
        if( objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || this.Annotations.Contains( objectToBeDeleted as IAnnotation ) )
      {
        this.Annotations.DeleteChild( objectToBeDeleted );
        if( objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted )
      {
        this.VariationPoint = null;
        if( objectToBeDeleted != null ) return;
      }
      // This is the last branch, so it returns both when it matches and when clearing all
      // children.
      if (objectToBeDeleted == null || this.ProvidedServicePortIref == objectToBeDeleted)
      {
        this.ProvidedServicePortIref = null;
        return;
      }

      // Reached only for a non-null object that matches none of the slots above.
      throw new ArgumentOutOfRangeException( "The object to be deleted is not a child of the given parent." );
    }

    #endregion // IAutosarObjectBase Members
    #region IXmlFormat Members

    /// <summary>
    /// Base elements are written first, then the three children in the order ReadElementsFromXml
    /// expects them.
    /// </summary>
    public override void WriteElementsAsXml( XmlWriter xmlWriter )
    {
      base.WriteElementsAsXml( xmlWriter );

      if( this.VariationPoint != null )
      {
        xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
        ( (IXmlFormat)this.VariationPoint ).WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      // The getter never returns null, so the reference is written only when it has a non-empty
      // TargetPath. An unset reference produces no element.
      if( this.ProcessDesignRef != null && !string.IsNullOrEmpty(this.ProcessDesignRef.TargetPath) )
      {
          xmlWriter.WriteStartElement( "PROCESS-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl );
          ( (IXmlFormat)ProcessDesignRef ).WriteAsXml( xmlWriter );
          xmlWriter.WriteEndElement();
      }
      if (ProvidedServicePortIref != null)
      {
        xmlWriter.WriteStartElement("PROVIDED-SERVICE-PORT-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ProvidedServicePortIref).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// After the base elements, each optional child is matched against the current node in write
    /// order. Each match is followed by Read() so the next check sees the following node. A child
    /// that appears out of order is not read here. Example: if PROVIDED-SERVICE-PORT-IREF comes
    /// before VARIATION-POINT, the first two checks fail, the third one reads the IREF, and the
    /// method returns while the reader is still on VARIATION-POINT.
    /// </summary>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      base.ReadElementsFromXml( xmlReader );

      if( xmlReader.NodeType == XmlNodeType.Element 
       && xmlReader.LocalName == "VARIATION-POINT" )
      {
        this.VariationPoint = CreateVariationPoint();
        ( (IXmlFormat)this.VariationPoint ).ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      if( xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "PROCESS-DESIGN-REF" )
      {
        ((IXmlFormat)ProcessDesignRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "PROVIDED-SERVICE-PORT-IREF")
      {
        ProvidedServicePortIref = CreateProvidedServicePortIref();
        ((IXmlFormat)ProvidedServicePortIref).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion // IXmlFormat Members
  }
}
