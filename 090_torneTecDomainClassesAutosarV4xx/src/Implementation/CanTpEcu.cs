using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class CanTpEcu

  /// <summary>
  /// ECU specific TP configuration parameters. Each TpEcu element has a reference to exactly one ECUInstance in the topology.
  /// </summary>
  public class CanTpEcu : AutosarObject, ICanTpEcu, IHasVariationPoint
  {
    #region private fields

    private double _cycleTimeMainFunction;
    /// <summary>
    /// The flag, not the stored double, decides whether the cycle time exists. Clearing the flag
    /// keeps the old number but hides it from getters and XML output.
    /// </summary>
    private bool _hasCycleTimeMainFunction;
    private IEcuInstanceObjectRef _ecuInstanceRef;
    private IVariationPoint _variationPoint;

    #endregion

    #region constructors

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    public CanTpEcu()
      :
      base()
    {
    }

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    /// <param name="parent">the parent object for the object</param>
    public CanTpEcu( IAutosarObjectBase parent )
      :
      base( parent )
    {
    }

    #endregion

    #region public attributes

    /// <summary>
    /// Main interval/period in seconds
    /// CAUTION: optional! use HasCycleTimeMainFunction to acccess.
    /// </summary>
    public double CycleTimeMainFunction
    {
      get
      {
        // Reading an unset optional value throws rather than returning 0, so callers must check
        // HasCycleTimeMainFunction first.
        if( !HasCycleTimeMainFunction )
          throw new AutosarPropertyValueNotSetException( "Getter for optional property 'CanTpEcu.CycleTimeMainFunction' failed. A value must be assigned first." );
        return _cycleTimeMainFunction;
      }
      set
      {
        _cycleTimeMainFunction = value;
        // Any assignment, including 0, marks the value as present. The only way to unset it is to
        // clear HasCycleTimeMainFunction.
        HasCycleTimeMainFunction = true;
      }
    }

    /// <summary>
    /// Main interval/period in seconds
    /// </summary>
    public bool HasCycleTimeMainFunction
    {
      get
      {
        return _hasCycleTimeMainFunction;
      }
      set
      {
        _hasCycleTimeMainFunction = value;
      }
    }

    /// <summary>
    /// Reference to the ECU Instance this TpEcu describes.
    /// </summary>
    public IEcuInstanceObjectRef EcuInstanceRef
    {
      get
      {
        // The reference is created on first access and never replaced, so this getter never
        // returns null and callers share one instance.
        if( _ecuInstanceRef == null )
          _ecuInstanceRef = new EcuInstanceObjectRef( this );
        return _ecuInstanceRef;
      }
    }

    /// <summary>
    /// Gets or sets the VariationPoint contained in the IAutosarObject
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
        // Assigning null detaches the variation point without clearing the parent of the object it
        // held before.
        if( value != null )
          value.ParentElement = this;
      }
    }

    /// <summary>
    /// Gets the AutosarReferrableObject with the given short name.
    /// If there is no element with the given short name, null is returned.
    /// Note, the search is case sensitive and recursively performed for all sub-packages.
    /// </summary>
    /// <param name="shortName">the name to search for</param>
    /// <returns>the found AutosarReferrableObject or null</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Short-name lookup descends only into the variation point. The ECU instance reference is
        // not searched.
        return VariationPoint == null ? null : VariationPoint[shortName];
      }
    }

    #endregion

    #region methods

    /// <summary>
    /// Creates an object of type VariationPoint and assigns this object to the VariationPoint of the IAutosarObject.
    /// </summary>
    /// <returns>the created object</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region IAutosarObject members

    /// <summary>
    /// Calls for the current element the Visit method of the visitor.
    /// </summary>
    /// <param name="visitor">the visitor to process the object</param>
    /// <param name="role">the role of the object as a part of the parent</param>
    public override void AcceptVisitor( IVisitor visitor, string role = null )
    {
      // Deleted objects and their children are skipped entirely, so the visitor never sees them.
      if( IsDeleted )
        return; // object has been deleted => do not process it!

      visitor.Visit( this, role );

      // The depth counter is raised before the child checks and lowered after them, so children
      // are visited only while CurrentLevel stays within MaxLevel. The increment and decrement
      // must stay paired.
      visitor.CurrentLevel++;
      // visit children
      if( visitor.CurrentLevel <= visitor.MaxLevel && EcuInstanceRef != null )
        EcuInstanceRef.AcceptVisitor( visitor, "EcuInstanceRef" );
      if( visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null )
        VariationPoint.AcceptVisitor( visitor, "VariationPoint" );
      visitor.CurrentLevel--;
    }

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the descriptor object that contains property information about this type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built lazily once and cached in a static field shared by all
        // instances.
        if( _typeDescriptor == null )
        {
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor( typeof( CanTpEcu ) );
          _typeDescriptor.XsdName = @"CAN-TP-ECU";
          _typeDescriptor.QualifiedName = @"CanTpEcu";
          _typeDescriptor.Description = @"ECU specific TP configuration parameters. Each TpEcu element has a reference to exactly one ECUInstance in the topology.";
          _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add( ICanTpEcuHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
          // These property names must match the names handled in GetPropertyValue and
          // SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add( ICanTpEcuHelper.TypeDescriptor.PropertyDescriptors[ @"CycleTimeMainFunction" ] );
          _typeDescriptor.PropertyDescriptors.Add( ICanTpEcuHelper.TypeDescriptor.PropertyDescriptors[ @"EcuInstanceRef" ] );
          _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[ @"VariationPoint" ] );
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor
    /// </summary>
    /// <returns>the type descriptor</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region element values

    /// <summary>
    /// Gets the property value by a given property name
    /// </summary>
    /// <param name="propertyName">language independent property name</param>
    /// <param name="found">tells if an property with the given name is found or not</param>
    /// <returns>the property value or null</returns>
    public override object GetPropertyValue( string propertyName, ref bool found )
    {
      // Base properties are resolved first, so a base property with the same name takes precedence
      // over the cases below.
      var value = base.GetPropertyValue( propertyName, ref found );
      if( found )
        return value;
      switch( propertyName )
      {
        case @"CycleTimeMainFunction":
          found = true;
          // An unset optional value is reported as found but null. This avoids the getter's
          // exception.
          if( !HasCycleTimeMainFunction )
            return null;
          return CycleTimeMainFunction;
        case @"EcuInstanceRef":
          found = true;
          return EcuInstanceRef;
        case @"VariationPoint":
          found = true;
          return VariationPoint;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property value by a given property name.
    /// </summary>
    /// <param name="propertyName">language independent property name</param>
    /// <param name="value">the value to be set</param>
    /// <returns>true, if the setter succeeds. False otherwise</returns>
    public override bool SetPropertyValue( string propertyName, object value )
    {
      if( base.SetPropertyValue( propertyName, value ) )
        return true;
      switch( propertyName )
      {
        case @"CycleTimeMainFunction":
          // A null value unsets the property. Any other value must unbox to exactly double, so a
          // boxed int or float throws InvalidCastException.
          if( value == null )
            HasCycleTimeMainFunction = false;
          else
            CycleTimeMainFunction = (double)value;
          return true;
        case @"EcuInstanceRef":
          throw new AutosarArgumentOutOfRangeException( "Object reference property 'CanTpEcu.EcuInstanceRef' is readonly." );
        case @"VariationPoint":
          // A value of the wrong type turns into null through "as", which clears the variation
          // point instead of failing.
          VariationPoint = value as IVariationPoint;
          return true;
      }
      return false;
    }

    #endregion

    #region children

    /// <summary>
    /// Deletes every reference to a given child object in the object or in any of its children.
    /// In addition the object will be marked as deleted.
    /// </summary>
    /// <param name="objectToBeDeleted">the child object to be deleted</param>
    public override void DeleteChild( IAutosarObjectBase objectToBeDeleted )
    {
      if( objectToBeDeleted != null )
      {
        // The child's own children are cleared first, via a null argument, and then the child is
        // flagged as deleted.
        objectToBeDeleted.DeleteChild( null );
        // mark current object as deleted
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument means "delete all children", which here only clears the variation point.
      // The ECU instance reference is never removed.
      if( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
      {
        VariationPoint = null;
        return;
      }
      // The child has already been marked deleted before this throw, so a call with a foreign
      // object still alters it.
      throw new ArgumentOutOfRangeException( @"The object to be deleted is not a child of the given parent." );
    }

    #endregion

    #region xml serialization

    /// <summary>
    /// Writes the all internal elements as XML
    /// </summary>
    /// <param name="xmlWriter">the output XML stream</param>
    public override void WriteElementsAsXml( XmlWriter xmlWriter )
    {
      base.WriteElementsAsXml( xmlWriter );
      // The write order must match the read order in ReadElementsFromXml, because the reader
      // checks each element only once, in sequence.
      if( HasCycleTimeMainFunction )
      {
        xmlWriter.WriteStartElement( @"CYCLE-TIME-MAIN-FUNCTION", XmlFormatHelpers.ArNamespaceUrl );
        xmlWriter.WriteString( DomainClassHelpers.Float64ToString( CycleTimeMainFunction ) );
        xmlWriter.WriteEndElement();
      }
      // A reference without a target path is left out, so a reference that was created lazily but
      // never set produces no element.
      if( EcuInstanceRef != null && !String.IsNullOrEmpty( EcuInstanceRef.TargetPath ) )
      {
        xmlWriter.WriteStartElement( @"ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl );
        EcuInstanceRef.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
      if( VariationPoint != null )
      {
        xmlWriter.WriteStartElement( @"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl );
        VariationPoint.WriteAsXml( xmlWriter );
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all internal elements from XML
    /// </summary>
    /// <param name="xmlReader">the input XML stream</param>
    public override void ReadElementsFromXml( XmlReader xmlReader )
    {
      base.ReadElementsFromXml( xmlReader );
      // Each optional element is read only if it is the current node. An element out of order is
      // not consumed here and is left for the caller.
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CYCLE-TIME-MAIN-FUNCTION" )
      {
        // An empty element leaves the cycle time unset. The trailing Read then steps past it, or
        // past the end tag after the content has been read.
        if( !xmlReader.IsEmptyElement )
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode( xmlReader, this, @"CYCLE-TIME-MAIN-FUNCTION" );
          CycleTimeMainFunction = xmlReader.ReadContentAsDouble();
        }
        xmlReader.Read();
      }
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ECU-INSTANCE-REF" )
      {
        EcuInstanceRef.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
      if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT" )
      {
        // CreateVariationPoint already assigns the property, so the extra assignment only repeats
        // it.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml( xmlReader );
        xmlReader.Read();
      }
    }

    #endregion

  }

  #endregion

}
