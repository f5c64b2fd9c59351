using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Rough estimation of the heap usage
  /// </summary>
  public class RoughEstimateHeapUsage : global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, global::torneTec.DomainClasses.Autosar.V4xx.IRoughEstimateHeapUsage
  {
    #region Constructors

    /// <summary>
    /// Parameterless constructor.
    /// </summary>
    public RoughEstimateHeapUsage()
    {
    }

    /// <summary>
    /// Constructor with initial parentElement.
    /// </summary>
    /// <param name="parent">The parent of this object.</param>
    public RoughEstimateHeapUsage(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Constructor with initial shortName.
    /// </summary>
    /// <param name="shortName">The initial ShortName of this object.</param>
    public RoughEstimateHeapUsage(string shortName)
      : base(shortName)
    {
    }

    #endregion // Constructors

    #region IRoughEstimateHeapUsage Member

    private IHardwareConfiguration _hardwareConfiguration;
    /// <summary>
    /// Reference to the base hardware (assumption): This element is optional for backwards compatibility but strongly recommended for every new usage of this meta-class when the other aspects could be determined with enough precision, thus enabling more precise timing prediction.
    /// </summary>
    public IHardwareConfiguration HardwareConfiguration {
      get { return _hardwareConfiguration; }
      set {
        _hardwareConfiguration = value;
        // Assigning null only clears the field. The previous child keeps its ParentElement
        // pointing here.
        if( value != null ) {
          value.ParentElement = this;
        }
      }
    }

    private IHwElementObjectRef _hwElementRef;
    /// <summary>
    /// Reference to a SwMapping between this resource usage and hardware resources. This is mostly expected to be to a HwElement, but in rare use cases it could be to a HwElementGroup, in which case we would consider the mapping to be to “one of the element contained in the group”. The HwElementGroup shall not be recursive. Another useful application is when this is mapped to the MCU, thus stating that this ResourceConsumption consumes entirely the capacity of the MCU.
    /// </summary>
    public IHwElementObjectRef HwElementRef {
      // The reference is created on first access, with this object as its parent, so HwElementRef
      // is never null. Because of this, the property has no setter, and the visitor's null check
      // on it always passes.
      get {
        if( _hwElementRef == null ) {
          _hwElementRef = new HwElementObjectRef(this);
        }
        return _hwElementRef;
      }
    }

    private ISoftwareContext _softwareContext;
    /// <summary>
    /// Software context associated with this heap usage: Whereas the constrains (at request level) are the expression of dependencies on the whole software context (meaning that each testing, profiling or measurement will be using the same context), heap usages are expressed as software design decisions (and aAUTOSAR architect has to translate this into a ResourceConsumption at each sensitive context). This reference allows to express heap usages that pertain to a particular software context.
    /// </summary>
    public ISoftwareContext SoftwareContext {
      get { return _softwareContext; }
      set {
        _softwareContext = value;
        if( value != null ) {
          value.ParentElement = this;
        }
      }
    }

    private IVariationPoint _variationPoint;
    /// <summary>
    /// Used to variate attributes, which are not yet defined in the meta-model. This is the same that is described (and discussed) with the VariationPoint in IdentifiableRef.
    /// </summary>
    public IVariationPoint VariationPoint {
      get { return _variationPoint; }
      set {
        _variationPoint = value;
        if( value != null ) {
          value.ParentElement = this;
        }
      }
    }

    private string _memoryConsumption;
    /// <summary>
    /// First indicator for memory consumption. Possible arguments are: “abundant” Lots of memory that is not critical concerning its availability. “scarce” Memory is scarce. A careful heap usage can save Cost. “critical” The global functionality depends on the fact that this very design choice will fit. (Note that this does not mean that the OEM will be able to map it to something as it could be some 3D Nav software requiring* 2.5GB.)
    /// </summary>
    public string MemoryConsumption {
      get { return _memoryConsumption; }
      set {
        // A value that fails the positive-integer check is reported to the validator but is still
        // stored. This means invalid input read from a file is kept and written back out
        // unchanged.
        if( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) ) {
          FoundationMain.Validator.SubmitMessage( this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MemoryConsumption" , value, null ));
        }
        // A null value also reaches this point. When the field is null, WriteElementsAsXml leaves
        // out MEMORY-CONSUMPTION.
        _memoryConsumption = value;
      }
    }

    #endregion

    /// <summary>
    /// Returns the object with the specified shortName within this object or <c>null</c>. The search is processed in order of the definition of elements in this aggregation hierarchy.
    /// </summary>
    /// <param name="shortName">The ShortName of the object to find.</param>
    /// <returns>The object with the specified shortName or <c>null</c>, if no object within the entire aggregation hierarchy has the specified shortName.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      // Searches only Desc, AdminData, Introduction, Annotations and VariationPoint, in that
      // order, and returns the first hit. HardwareConfiguration, SoftwareContext and HwElementRef
      // are never searched, so objects below them cannot be found by short name from here.
      get
      {
        IAutosarReferrableObject aobj;
        // Note: Use of null checks instead of CheckShortName to avoid checking null shortName calling code
        if (Desc != null) {
          aobj = ((IAutosarObject) Desc)[shortName];
          if (aobj != null) {
            return aobj;
          }
        }
        if (AdminData != null) {
          aobj = ((IAutosarObject) AdminData)[shortName];
          if (aobj != null) {
            return aobj;
          }
        }
        if (Introduction != null) {
          aobj = ((IAutosarObject) Introduction)[shortName];
          if (aobj != null) {
            return aobj;
          }
        }
        aobj = Annotations[shortName];
        if (aobj != null) {
          return aobj;
        }
        if (VariationPoint != null) {
          aobj = ((IAutosarObject) VariationPoint)[shortName];
          if (aobj != null) {
            return aobj;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Creates an instance of <see cref="T:torneTec.DomainClasses.Autosar.V4xx.IHardwareConfiguration"/> and assigns it to <see cref="HardwareConfiguration"/>.
    /// </summary>
    /// <returns>A new instance of <c>HardwareConfiguration</c>.</returns>
    public IHardwareConfiguration CreateHardwareConfiguration()
    {
      HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
      return HardwareConfiguration;
    }

    /// <summary>
    /// Creates an instance of <see cref="T:torneTec.DomainClasses.Autosar.V4xx.ISoftwareContext"/> and assigns it to <see cref="SoftwareContext"/>.
    /// </summary>
    /// <returns>A new instance of <c>SoftwareContext</c>.</returns>
    public ISoftwareContext CreateSoftwareContext()
    {
      SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
      return SoftwareContext;
    }

    /// <summary>
    /// Creates an instance of <see cref="T:torneTec.DomainClasses.Autosar.V4xx.IVariationPoint"/> and assigns it to <see cref="VariationPoint"/>.
    /// </summary>
    /// <returns>A new instance of <c>VariationPoint</c>.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #region IVisitable members

    /// <summary>
    /// Provides an entry point in the visitor pattern implementation.
    /// </summary>
    /// <remarks>
    /// If the implementation of this method is refactored, please make sure to
    /// also modify the code generator that generates the implementation of this
    /// method. Otherwise the generated code will not work as expected.
    /// </remarks>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of this object relative to its parent in the containment tree.</param>
    public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
    {
      // A deleted object is not visited and neither are its children, so CurrentLevel is left
      // unchanged.
      if (IsDeleted) {
        return;
      }

      visitor.Visit(this, role);
      // Children are visited one level deeper. Each child is skipped once CurrentLevel exceeds
      // MaxLevel. For example, with MaxLevel 0 only this object itself is visited.
      visitor.CurrentLevel++;

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
      {
        ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor( visitor, "ShortNameFragments" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        ((IAutosarObjectBase)this.LongName).AcceptVisitor( visitor, "LongName" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        ((IAutosarObjectBase)this.Desc).AcceptVisitor( visitor, "Desc" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        ((IAutosarObjectBase)this.AdminData).AcceptVisitor( visitor, "AdminData" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        ((IAutosarObjectBase)this.Introduction).AcceptVisitor( visitor, "Introduction" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        ((IAutosarObjectBase)this.Annotations).AcceptVisitor( visitor, "Annotations" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.HardwareConfiguration != null)
      {
        ((IAutosarObjectBase)this.HardwareConfiguration).AcceptVisitor( visitor, "HardwareConfiguration" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.HwElementRef != null)
      {
        ((IAutosarObjectBase)this.HwElementRef).AcceptVisitor( visitor, "HwElementRef" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.SoftwareContext != null)
      {
        ((IAutosarObjectBase)this.SoftwareContext).AcceptVisitor( visitor, "SoftwareContext" );
      }

      if( visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
      {
        ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor( visitor, "VariationPoint" );
      }

      // Restores the level for the caller's remaining siblings. This must stay paired with the
      // increment above.
      visitor.CurrentLevel--;
    }

    #endregion // IVisitable members

    /// <summary>
    /// Object that describes the type of this object.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor for this meta-model type.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
      get {
        // The descriptor is built lazily on first access, with no locking. Concurrent first calls
        // may each build one, and the last one assigned is kept.
        if( _typeDescriptor == null ) {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RoughEstimateHeapUsage));
          _typeDescriptor.XsdName = "ROUGH-ESTIMATE-HEAP-USAGE";
          _typeDescriptor.QualifiedName = "RoughEstimateHeapUsage";
          _typeDescriptor.Description = "Rough estimation of the heap usage.";
          _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IRoughEstimateHeapUsageHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHeapUsageHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor );
          // Only the properties this type adds are registered here. Inherited properties come
          // through BaseTypeDescriptor.
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHeapUsageHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRoughEstimateHeapUsageHelper.TypeDescriptor.PropertyDescriptors["MemoryConsumption"]);

        }
        return _typeDescriptor;
      }
    }
    /// <summary>
    /// Type descriptor of the object instance.
    /// </summary>
    /// <returns>
    /// Object that describes the type of this object.
    /// </returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #region Implementation of IDomainObject

    /// <summary>
    /// Gets the value of a property with the specified name.
    /// </summary>
    /// <remarks>
    /// This interface method is useful if the type of the object is not known at compiler time (e.g. PropertyGrid functionality).
    /// </remarks>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found"><see langword="true" /> if a property with the specified name does exist otherwise <see langword="false" />.</param>
    /// <returns>The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties are resolved first, so a name defined by both the base class and this type
      // returns the base value.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return value;

      if( propertyName == "HardwareConfiguration")
      {
        found = true;
        return this.HardwareConfiguration;
      }

      if( propertyName == "HwElementRef")
      {
        found = true;
        return this.HwElementRef;
      }

      if( propertyName == "SoftwareContext")
      {
        found = true;
        return this.SoftwareContext;
      }

      if( propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }

      if( propertyName == "MemoryConsumption")
      {
        found = true;
        return this.MemoryConsumption;
      }

      // Resets the flag explicitly, so the result does not depend on what the base call left in
      // it.
      found = false;
      return null;
    }   

    /// <summary>
    /// Sets a property with the specified name to the specified value.
    /// </summary>
    /// <remarks>
    /// This interface method is useful if the type of the object is not known at compiler time (e.g. PropertyGrid functionality).
    /// </remarks>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The new value for the property.</param>
    /// <returns><see langword="true" /> if the property was set otherwise <see langword="false" />.</returns>
    /// <exception cref="System.ArgumentNullException">The value for <paramref name="propertyName" /> is <see langword="null" />.</exception>
    /// <exception cref="System.ArgumentOutOfRangeException">A property with name <paramref name="propertyName" /> does not exist.</exception>
    /// <exception cref="System.ArgumentException">The type of <paramref name="value" /> is not valid for the property <paramref name="propertyName" /> of this object.</exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class take precedence. false means that neither the base class
      // nor this type knows the name.
      if( base.SetPropertyValue( propertyName, value ) )
        return true;

      if( propertyName == "HardwareConfiguration")
      {
        // A value of the wrong type becomes null through "as", which clears the property without
        // reporting any error.
        this.HardwareConfiguration = value as IHardwareConfiguration;
        return true;
      }

      if( propertyName == "HwElementRef")
      {
        // HwElementRef can only be modified through the object it returns, never replaced. Setting
        // it by name therefore throws instead of returning false, even though the name is known.
        throw new AutosarArgumentOutOfRangeException( "Object reference property 'RoughEstimateHeapUsage.HwElementRef' is readonly." );
      }

      if( propertyName == "SoftwareContext")
      {
        this.SoftwareContext = value as ISoftwareContext;
        return true;
      }

      if( propertyName == "VariationPoint")
      {
        this.VariationPoint = value as IVariationPoint;
        return true;
      }

      if( propertyName == "MemoryConsumption")
      {
        // A value that is not a string clears MemoryConsumption. A string value still goes through
        // the setter's validation.
        this.MemoryConsumption = value as string;
        return true;
      }

      return false;
    }   

    #endregion // Implementation of IDomainObject

    /// <summary>
    /// Deletes this object.
    /// </summary>
    /// <param name="objectToBeDeleted">Object to be deleted. May be null or the current instance.</param>
    /// <exception cref="ArgumentOutOfRangeException">Thrown when the parameter is not null and not the current instance.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // In case that event handling has not been removed successfully before
      if(objectToBeDeleted != null )
      {
        // The object's own children are cleared first, and then it is marked deleted. Afterwards
        // the object is unlinked from this parent through the branch that matches it.
        objectToBeDeleted.DeleteChild( (IAutosarObjectBase)null );
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if( objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild( objectToBeDeleted );
        if(objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || this.LongName == objectToBeDeleted )
      {
        LongName = null;
        if(objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || this.Desc == objectToBeDeleted )
      {
        Desc = null;
        if(objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || this.AdminData == objectToBeDeleted )
      {
        AdminData = null;
        if(objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || this.Introduction == objectToBeDeleted )
      {
        Introduction = null;
        if(objectToBeDeleted != null ) return;
      }
      if( objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)this.Annotations).DeleteChild( objectToBeDeleted );
        if(objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || this.HardwareConfiguration == objectToBeDeleted )
      {
        HardwareConfiguration = null;
        if(objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || this.SoftwareContext == objectToBeDeleted )
      {
        SoftwareContext = null;
        if(objectToBeDeleted != null ) return;
      }
      if ( objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted )
      {
        VariationPoint = null;
      }
      else
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region Methods

    /// <summary>
    /// Writes the Xml representation of all child elements of this object to the specified XmlWriter.
    /// </summary>
    /// <param name="xmlWriter">An initialized instance of <see cref="XmlWriter"/> class.<br />
    /// <see cref="XmlWriter"/> must be positioned at the Xml element which corresponds to the object that contains this instance.
    /// </param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first, followed by this type's children in the same order
      // that ReadElementsFromXml expects them. Both methods have to change together.
      base.WriteElementsAsXml( xmlWriter);
      
      if( this.HardwareConfiguration != null)
      {
        xmlWriter.WriteStartElement( "HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl );
        this.HardwareConfiguration.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }

      // The reference object always exists, because the getter creates it on demand. For that
      // reason it is written only when it has a non-empty target path, which avoids emitting an
      // empty HW-ELEMENT-REF.
      if( this.HwElementRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)HwElementRef).TargetPath))
      {
        xmlWriter.WriteStartElement( "HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl );
        ((IXmlFormat)HwElementRef).WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }

      if( this.SoftwareContext != null)
      {
        xmlWriter.WriteStartElement( "SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl );
        this.SoftwareContext.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }

      if( this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement( "VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
        this.VariationPoint.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }

      // This tests the field rather than the property, so an unset value produces no element at
      // all. An empty string still produces an empty element.
      if( _memoryConsumption != null)
      {
        xmlWriter.WriteStartElement( "MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl );
        xmlWriter.WriteString( MemoryConsumption );
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Initializes all child elements corresponding to the specified XmlReader with this object. This method recursively invokes the ReadFromXml method for all child elements.
    /// </summary>
    /// <param name="xmlReader">An initialized instance of <see cref="XmlReader"/> class.<br />
    /// <see cref="XmlReader"/> must be positioned at the Xml node that contains the description of the parent object.
    /// </param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      
      // Each child is read only if it is the current element, and the checks run in fixed schema
      // order. An element out of this order is not picked up by these checks, because the reader
      // never goes back to look for it.
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HARDWARE-CONFIGURATION")
      {
        // CreateHardwareConfiguration already assigns the new object through the setter, which
        // also sets its parent. Assigning the result again here is redundant but has no effect.
        this.HardwareConfiguration = CreateHardwareConfiguration();
        this.HardwareConfiguration.ReadFromXml( xmlReader );
        // ReadFromXml is expected to leave the reader on this child's end tag. This Read moves to
        // the next sibling. If the child's reader changed where it stops, every later check in
        // this method would be off by one node.
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-ELEMENT-REF")
      {
        ((IXmlFormat)HwElementRef).ReadFromXml( xmlReader );
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOFTWARE-CONTEXT")
      {
        this.SoftwareContext = CreateSoftwareContext();
        this.SoftwareContext.ReadFromXml( xmlReader );
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml( xmlReader );
        xmlReader.Read();
      }

      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MEMORY-CONSUMPTION")
      {
        // An empty MEMORY-CONSUMPTION element leaves the value unchanged, and the setter is not
        // called. The single Read below still moves past it, because an empty element has no end
        // tag.
        if (!xmlReader.IsEmptyElement) {
          // Position xmlReader to the contained text node
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, "MEMORY-CONSUMPTION" );
          this.MemoryConsumption = xmlReader.ReadContentAsString();
        }
        // For a non-empty element, ReadContentAsString leaves the reader on the end tag. This Read
        // moves past that end tag, so the next sibling check starts on the following element.
        xmlReader.Read();
      }
    }

    #endregion // Methods

  } // RoughEstimateHeapUsage
}
