/*
 * Models one AUTOSAR diagnostic service class element in the in-memory tree. It holds an optional
 * variation point, a lazily created access-permission reference and an optional validity enum
 * guarded by a has-value flag. These three properties are exposed in three ways that must stay in
 * step: as typed properties, through the name-based GetPropertyValue/SetPropertyValue pair that
 * asks the base class first, and through the static TypeDescriptor that lists their descriptors.
 * Tree walks use AcceptVisitor and the short-name indexer, and removal uses DeleteChild. XML
 * output and input handle the three properties as child elements after the base class's own
 * elements, in a fixed order that the reader relies on.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class DiagnosticRequestCurrentPowertrainDataClass : AutosarIdentifiableObject, IDiagnosticRequestCurrentPowertrainDataClass, IHasVariationPoint, GalroDorPackage_Element
  {
	
    // ********************************************************************
    // Private Fields
    // ********************************************************************
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Created on the first read of AccessPermissionRef with this object as parent, so that
    /// property never returns null; there is no setter.
    /// </summary>
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
	/// <summary>
	/// Meaningful only while _hasAccessPermissionValidity is true; clearing the flag leaves the old
	/// value stored here.
	/// </summary>
	private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
	bool _hasAccessPermissionValidity;
    /// <summary>
    /// Shared by all instances and filled once by the static TypeDescriptor getter.
    /// </summary>
    static ITypeDescriptor _typeDescriptor;

    // ********************************************************************
    // Constructors
    // ********************************************************************
    public DiagnosticRequestCurrentPowertrainDataClass ()
    {}

    public DiagnosticRequestCurrentPowertrainDataClass (IAutosarObjectBase parent) : base (parent)
    {}

    public DiagnosticRequestCurrentPowertrainDataClass (string shortName) : base (shortName)
    {}
    
    // ********************************************************************
    // Interface IHasVariationPoint
    // ********************************************************************
    /// <summary>
    /// This element represents an allowed or forbidden variation.
    /// </summary>
    public IVariationPoint VariationPoint 
    {
      get {
        return _variationPoint; 
      }
      // Besides storing the point, the setter makes this object its ParentElement so the point can
      // find its owner; assigning null just empties the slot.
      set { 
        _variationPoint = value;
        if ( value != null )
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Looks up a short name in the child containers in a fixed order (Desc, AdminData,
    /// Introduction, Annotations, VariationPoint) and returns the first non-null hit, or null when
    /// nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[String shortName] 
    {
      get 
      { 
        IAutosarReferrableObject result;
        if ( Desc != null )
        {
          result = Desc[shortName];
          if ( result != null )
            return result;
        }
        if ( AdminData != null )
        {
          result = AdminData[shortName];
          if ( result != null )
            return result;
        }
        if ( Introduction != null )
        {
          result = Introduction[shortName];
          if ( result != null )
            return result;
        }
        result = Annotations[shortName];
        if ( result != null )
          return result;
        if ( VariationPoint != null )
        {
          result = VariationPoint[shortName];
          if ( result != null )
            return result;
        }
        return null;
      }
    }
    
    // ********************************************************************
    // Public Methods
    // ********************************************************************
    public IVariationPoint CreateVariationPoint ()
    {
      // The factory supplies a new point, and assigning it through the property links its parent;
      // any previous point is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    // ************************************************************
    // Additional interfaces
    // ************************************************************
    
    // ************************************************************
    /// <summary>
    /// This reference points to information, about when the response of the diagnostic service is allowed to be sent.
    /// </summary>
    // ************************************************************
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef  
    { 
      // Reading this property has a side effect: the first read creates an empty reference owned
      // by this object, and AcceptVisitor and WriteElementsAsXml trigger that read too.
      get {
        if ( _accessPermissionRef == null )
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        return _accessPermissionRef;
      }
    }
    // ************************************************************
    /// <summary>
    /// This attribute specifies from which moment in time the requested diagnostic data are valid (at request time, last ignition cycle or last aging).
    /// </summary>
    // ************************************************************
    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity  
    { 
      // Unlike GetPropertyValue, which yields null when the value is unset, this getter throws
      // until a value has been assigned.
      get {
        if ( !HasAccessPermissionValidity )
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticRequestCurrentPowertrainDataClass.AccessPermissionValidity' failed. A value must be assigned first.");
        return _accessPermissionValidity;
      }
      // Assigning any value, including the enum's default, marks the property as set, which makes
      // it appear in XML output.
      set {
		_accessPermissionValidity = value;
        HasAccessPermissionValidity = true;
      }
    }
    // ************************************************************
    /// <summary>
    /// Flag that is set if the optional property AccessPermissionValidity is set.
    /// </summary>
    // ************************************************************
    public bool HasAccessPermissionValidity
    {
      get 
      { 
        return _hasAccessPermissionValidity; 
      } 
      set 
      { 
        // Setting false is how the property is unset; the AccessPermissionValidity getter then
        // throws again.
        _hasAccessPermissionValidity = value;
      }
    }
    
    #region Implementation of IAutosarObject
    
    // ********************************************************************
    /// <summary>
    /// Accepts a tree visitor as defined by the GoF visitor pattern. 
    /// </summary>
    /// <param name="visitor">Must not be null.</param>
    // ********************************************************************
    public override void AcceptVisitor (IVisitor visitor, string role = null)
    {
      // A deleted node is skipped together with its whole subtree, and the visitor never sees it.
      if ( IsDeleted ) 
        return;
      visitor.Visit(this, role);

      // Children are visited one level deeper than this node, and each child is visited only while
      // that level is within MaxLevel. With MaxLevel 0, for example, the visitor sees this node,
      // the level rises to 1, and every child is skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ( ShortNameFragments.Count > 0 )
          ShortNameFragments.AcceptVisitor (visitor, "ShortNameFragments");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ( LongName != null )
          LongName.AcceptVisitor (visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ( Desc != null )
          Desc.AcceptVisitor (visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ( AdminData != null )
          AdminData.AcceptVisitor (visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ( Introduction != null )
          Introduction.AcceptVisitor (visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ( Annotations.Count > 0 )
          Annotations.AcceptVisitor (visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if ( VariationPoint != null )
          VariationPoint.AcceptVisitor (visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // This check always passes because the getter creates the reference, so the reference is
        // visited even when it has no target.
        if ( AccessPermissionRef != null )
          AccessPermissionRef.AcceptVisitor (visitor, "AccessPermissionRef");
      }
      // Restores the level so that siblings visited after this node are at the right depth.
      visitor.CurrentLevel--;
    }

    #endregion
    
    // ********************************************************************
    // ITypedObject                    
    // ********************************************************************
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
	    // Built lazily on first access, then returned as the same instance for every later call
	    // and every object of this class.
	    if (_typeDescriptor == null)
        {
		  _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticRequestCurrentPowertrainDataClass));
		  _typeDescriptor.XsdName = @"DIAGNOSTIC-REQUEST-CURRENT-POWERTRAIN-DATA-CLASS";
		  _typeDescriptor.QualifiedName = @"DiagnosticRequestCurrentPowertrainDataClass";
		  _typeDescriptor.Description = @"This meta-class represents the ability to define common properties for all instances of the ""Request current Powertrain Data"" OBD diagnostic service.";
		  _typeDescriptor.RecommendedPackage = @"DiagnosticRequestCurrentPowertrainDatas";
  	      _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = @"valid"; // status of type DiagnosticRequestCurrentPowertrainDataClass

          // Registers the descriptors of the interfaces this class realizes, so reflective code
          // can match the type against any of them.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The class's own property descriptors are taken by name from the interface helpers, so
          // these names must match the ones handled in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors[@"AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors[@"AccessPermissionValidity"]);
	    }
	    return _typeDescriptor;

      }
    }
  
    public override ITypeDescriptor GetTypeDescriptor ()
    {
      return TypeDescriptor; 
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so a base property with the same name wins; the local
      // checks run only when the base reports not found.
      object result = base.GetPropertyValue(propertyName, ref found);
      if ( found )
        return result;

      if ( propertyName == "VariationPoint" )
      {
        found = true;
        return VariationPoint;
      }
      if ( propertyName == "AccessPermissionRef" )
      {
        found = true;
        return AccessPermissionRef;
      }
      if ( propertyName == "AccessPermissionValidity" )
      {
        found = true;
        // An unset validity is reported as null instead of throwing, as the typed getter would.
        if ( HasAccessPermissionValidity )
          return AccessPermissionValidity;
        return null;
      }

      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      if ( base.SetPropertyValue(propertyName, value) )
        return true;

      // A value that is not an IVariationPoint becomes null through the as cast and empties the
      // slot instead of throwing.
      if ( propertyName == "VariationPoint" )
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if ( propertyName == "AccessPermissionRef" )
      {
        // The reference object itself cannot be replaced by name; callers work on the object that
        // AccessPermissionRef returns instead.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestCurrentPowertrainDataClass.AccessPermissionRef' is readonly.");
      }
      if ( propertyName == "AccessPermissionValidity" )
      {
        // A null value unsets the property; any other value must unbox to the enum type, or the
        // cast throws InvalidCastException.
        if ( value == null )
        {
          HasAccessPermissionValidity = false;
        }
        else 
        {
          AccessPermissionValidity = ((DiagnosticAccessPermissionValidityEnum)value);
        }
        return true;
      }
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before it is detached, the object's own children are cleared through the null-argument
      // form of DeleteChild, and it is flagged deleted so that visitors skip it from then on.
      if ( objectToBeDeleted != null )
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument matches every branch, so it clears every child.
      if ( objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) )
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if ( objectToBeDeleted == null || LongName == objectToBeDeleted )
        { LongName = null; if (objectToBeDeleted != null) return; }
      if ( objectToBeDeleted == null || Desc == objectToBeDeleted )
        { Desc = null; if (objectToBeDeleted != null) return; }
      if ( objectToBeDeleted == null || AdminData == objectToBeDeleted )
        { AdminData = null; if (objectToBeDeleted != null) return; }
      if ( objectToBeDeleted == null || Introduction == objectToBeDeleted )
        { Introduction = null; if (objectToBeDeleted != null) return; }
      if ( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) )
        { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      // An object that matched none of the earlier slots and is not the variation point is not a
      // child of this object, and that case ends in an exception.
      if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted )
        VariationPoint = null;
      else 
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #region XML In/Output

    ///<summary> Writes all elements of this object as XML. This method is hidden, as it should only be called by an XmlWriter object. Use the WriteAsXml method everywhere else. </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements are written first; the three local elements follow in the order
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      // start XML section for optional property VariationPoint
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml (xmlWriter);
        xmlWriter.WriteEndElement();
      }
// start XML section for optional property AccessPermissionRef
      if (AccessPermissionRef != null && (!string.IsNullOrEmpty(((IAutosarObjectRef)AccessPermissionRef).TargetPath)))
      {
        // Reached only when the reference carries a non-empty target path, so a lazily created but
        // unused reference produces no element.
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml (xmlWriter);
        xmlWriter.WriteEndElement();
      }
// start XML section for optional property AccessPermissionValidity
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum names are turned into XML tokens by replacing underscores with hyphens; a member
        // named A_B would be written as A-B, and reading reverses the substitution.
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
	}

	public override void ReadElementsFromXml(XmlReader xmlReader)
	{
	  // After the base has read its elements, each check below looks only at the node the reader
	  // is currently on, so the three elements are accepted only in this order and each at most
	  // once.
	  base.ReadElementsFromXml(xmlReader);
	  // read XML section for optional property VariationPoint
	  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
	  {
	    // A new point is created through the factory before its content is read, replacing any
	    // earlier one.
	    VariationPoint = CreateVariationPoint ();
	    VariationPoint.ReadFromXml(xmlReader);
	    // Moves the reader on so the next check sees the node that follows this element.
	    xmlReader.Read();

	  }
	  // read XML section for optional property AccessPermissionRef
	  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
	  {
	    AccessPermissionRef.ReadFromXml(xmlReader);
	    xmlReader.Read();
	  }
	  // read XML section for optional property AccessPermissionValidity
	  if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY"))
	  {
        // An empty element carries no value, so the property stays unset and only the final Read
        // moves past it.
        if (!xmlReader.IsEmptyElement)
        {
		  xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          DiagnosticAccessPermissionValidityEnum apValidityValue;
          // Hyphens are mapped back to underscores before parsing; the property is assigned only
          // when parsing succeeds and otherwise keeps its previous state.
          if (XmlFormatUtilities.TryParseEnum<DiagnosticAccessPermissionValidityEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out apValidityValue, this, "AccessPermissionValidity"))
            AccessPermissionValidity = apValidityValue;
        }
        // Advances the reader past this element so reading continues with whatever follows.
        xmlReader.Read();
	  }
	}
    #endregion
  }

}
