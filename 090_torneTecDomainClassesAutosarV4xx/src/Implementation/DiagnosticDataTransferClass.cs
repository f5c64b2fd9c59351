/*
 * Implements an AUTOSAR 4.x model element for the data transfer diagnostic service class, together
 * with a typed reference to it. The element stores an optional variation point, a lazily created
 * access-permission reference and an optional validity enum that has a separate has-value flag.
 * GetPropertyValue and SetPropertyValue expose these by name, and the static TypeDescriptor lists
 * the same three properties. XML writing and reading handle these children in one fixed order
 * after the base class's elements, turning enum underscores into hyphens and back. The reference
 * class holds a destination subtype and an optional blueprint value, both exposed as properties
 * and as XML attributes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Xml;
  using System;

  /// <summary>
  /// Element whose state is split between inherited identifiable children (short name fragments,
  /// long name, desc, admin data, introduction, annotations) and the three members declared here.
  /// </summary>
  public class DiagnosticDataTransferClass : AutosarIdentifiableObject, IDiagnosticDataTransferClass
  {
    /// <summary>
    /// Optional child; the property setter makes this object the parent of any value assigned to
    /// it.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Null until AccessPermissionRef is first read, which creates the reference.
    /// </summary>
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;
    /// <summary>
    /// Records whether _accessPermissionValidity holds an assigned value, because an enum field
    /// always holds some value, its default, even when nothing was assigned.
    /// </summary>
    private Boolean _hasAccessPermissionValidity;
    /// <summary>
    /// Shared by all instances and built once, on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors
    public DiagnosticDataTransferClass()
      : base()
    {

    }
    public DiagnosticDataTransferClass(IAutosarObjectBase parent)
      : base(parent)
    {

    }
    public DiagnosticDataTransferClass(string shortName)
      : base(shortName)
    {

    }
    #endregion

    #region Children access
    public IVariationPoint VariationPoint 
    { 
      get
      {
        return _variationPoint;
      } 
      set
      {
        _variationPoint = value;
        // Assigning null only clears the field; this setter does not reset the previous value's
        // ParentElement.
        if(value != null)
        {
          value.ParentElement = this;
        }
      } 
    }
    #endregion

    #region Attributes access
    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Because of this lazy creation the getter never returns null, so even a plain read
        // allocates an empty reference owned by this object.
        if (_accessPermissionRef == null)
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        return _accessPermissionRef;
      }
    }
    public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
    {
      get
      {
        // Reading before any assignment throws rather than returning the enum default, so callers
        // check HasAccessPermissionValidity first, as GetPropertyValue and WriteElementsAsXml do.
        if (!HasAccessPermissionValidity)
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDataTransferClass.AccessPermissionValidity' failed. A value must be assigned first.");
        return _accessPermissionValidity;
      }
      set
      {
        _accessPermissionValidity = value;
        // Any assignment, including the enum's default value, marks the property as set.
        HasAccessPermissionValidity = true;
      }
    }
    public Boolean HasAccessPermissionValidity
    {
      get
      {
        return _hasAccessPermissionValidity;
      }
      set
      {
        // Setting false hides the stored value without clearing it; setting true exposes whatever
        // the field holds, which is the enum default if nothing was ever assigned.
        _hasAccessPermissionValidity = value;
      }
    }
    #endregion

    #region Object reference access
    /// <summary>
    /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
    /// VariationPoint in that order and returning the first non-null match, or null if none of them
    /// has it; ShortNameFragments, LongName and AccessPermissionRef are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        if (Desc != null)
        {
          result = ((IAutosarObject)Desc)[shortName];
          if (result != null)
            return result;
        }
        if(AdminData != null)
        {
          result = ((IAutosarObject)AdminData)[shortName];
          if (result != null)
            return result;
        }
        if(Introduction != null)
        {
          result = ((IAutosarObject)Introduction)[shortName];
          if (result != null)
            return result;
        }
        result = Annotations[shortName];
        if (result != null)
          return result;
        if(VariationPoint != null)
        {
          result = ((IAutosarObject)VariationPoint)[shortName];
          if (result != null)
            return result;
        }
        return null;
      }
    }
    #endregion

    #region Factory Methods
    /// <summary>
    /// Replaces any existing variation point with a new one from the shared V4xxMain factory, and
    /// the property setter makes this object its parent.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region IAutosarObject Members
    /// <summary>
    /// Visits this object, then its children one level deeper, and a child is visited only while
    /// CurrentLevel stays within MaxLevel. Example: with CurrentLevel 0 and MaxLevel 0, this object
    /// is visited, the level becomes 1, and no child is visited.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with everything below it.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      
      // The level is raised once for all children and lowered at the end, so siblings share one
      // depth and the caller's level is restored afterwards.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
        LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
        Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
        AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
        Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
        Annotations.AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      // The getter creates the reference on demand, so this condition passes whenever the depth
      // allows, and the reference is visited even when it has no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
        AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      visitor.CurrentLevel--;
    }
    #endregion

    #region IAutosarObjectBase Members
    /// <summary>
    /// Returns the shared static descriptor, so every instance reports the same metadata.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Built on first read and then cached. It chains to the base descriptor, lists the realized
    /// interface descriptors, and reuses property descriptors from the interface helpers instead of
    /// defining new ones.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataTransferClass));
          _typeDescriptor.XsdName = "DIAGNOSTIC-DATA-TRANSFER-CLASS";
          _typeDescriptor.QualifiedName = "DiagnosticDataTransferClass";
          _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Data Transfer\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataTransferClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are looked up by name, so these names must match the helper
          // entries and the names handled in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
        }
        return _typeDescriptor; 
      }
    }
    #endregion

    #region Common Property Access
    /// <summary>
    /// The base class resolves inherited names first. The found flag tells an unknown name apart
    /// from a known property whose value is null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      else if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      } 
      else if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return AccessPermissionRef;
      } 
      else if (propertyName == "AccessPermissionValidity")
      {
        found = true;
        // An unset validity is reported as null rather than as the enum default, which matches
        // SetPropertyValue, where null clears it.
        if(HasAccessPermissionValidity)
          return AccessPermissionValidity;
        else return null;
      } 
      found = false;
      return null;
    }
    /// <summary>
    /// Returns true when the name was handled, by the base or here, and false for an unknown name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      else if (propertyName == "VariationPoint")
      {
        // A value of another type becomes null through the as cast, which clears the variation
        // point.
        VariationPoint = value as IVariationPoint;
        return true;
      } 
      else if (propertyName == "AccessPermissionRef")
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticDataTransferClass.AccessPermissionRef' is readonly.");
      else if (propertyName == "AccessPermissionValidity")
      {
        // Null unsets the property through the flag and leaves the stored value as it is; any
        // other value is unboxed to the enum and marks the property set.
        if (value == null)
          HasAccessPermissionValidity = false;
        else
          AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum) value;
        return true;
      } 
      return false;
    }
    #endregion

    #region Implementation of IAutosarObjectBase
		/// <summary>
		/// Deletes one child, or every child when the argument is null. A non-null target first
		/// clears its own children and is flagged IsDeleted; then the first slot that holds it is
		/// cleared and the method returns, and if no slot holds it, ArgumentOutOfRangeException is
		/// thrown.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The null argument asks the child to clear its own children before it is flagged
				// as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
			  // For a null argument the collection's DeleteChild also receives null.
			  ShortNameFragments.DeleteChild(objectToBeDeleted);
			  if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted)
			{
			  LongName = null;
			  if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted)
			{
			  Desc = null;
			  if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
			{
			  AdminData = null;
			  if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
			{
			  Introduction = null;
			  if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
			  Annotations.DeleteChild(objectToBeDeleted);
			  if (objectToBeDeleted != null) return;
			}
			// Last branch: a null argument ends here after clearing VariationPoint, and a non-null
			// object that matched no earlier slot throws unless it is the variation point.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
			  VariationPoint = null;
			}
			else
			  throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

    #region IXmlFormat Members
    /// <summary>
    /// Writes this class's elements after the base class's, in the order VARIATION-POINT,
    /// ACCESS-PERMISSION-REF, ACCESS-PERMISSION-VALIDITY, which is the order ReadElementsFromXml
    /// checks for.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath)) // Only write refs object that have a target path.
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (HasAccessPermissionValidity)
      {
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
        // Enum member names use underscores where the XML text uses hyphens; for example, a member
        // named A_B is written as A-B.
        xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the optional elements in the writer's fixed order, and each one is consumed only if
    /// the reader is currently positioned on it, so an element out of this order is not read here.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // Replaces any existing variation point before filling it from the XML.
        VariationPoint = CreateVariationPoint();
        
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY")
      {
        // An empty element has no text to parse, so the property keeps its earlier state.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
          DiagnosticAccessPermissionValidityEnum parsedValue;
          // Hyphens are turned back into underscores to match enum member names; if parsing fails,
          // nothing is assigned and the property keeps its earlier state.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "AccessPermissionValidity"))
            AccessPermissionValidity = parsedValue;
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
  
  /// <summary>
  /// Typed reference to a DiagnosticDataTransferClass. The target itself is held by the base
  /// AutosarObjectRef, while Dest records the subtype being pointed at and BlueprintValue is an
  /// optional attribute string.
  /// </summary>
  public class DiagnosticDataTransferClassObjectRef : AutosarObjectRef, IDiagnosticDataTransferClassObjectRef
  {
    private DiagnosticDataTransferClassSubtypesEnum _dest;
    private string _blueprintValue;
    private static ITypeDescriptor _typeDescriptor;

    #region Constructors
    public DiagnosticDataTransferClassObjectRef()
      : base()
    {

    }
    public DiagnosticDataTransferClassObjectRef(IAutosarObjectBase parent)
      : base(parent)
    {

    }
    #endregion
    
    #region Properties access
    public DiagnosticDataTransferClassSubtypesEnum Dest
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
    public IDiagnosticDataTransferClass Target
    {
      get
      {
        // The target is returned only when Dest names this class; with any other Dest value the
        // getter yields null even if a target is set.
        if(Dest == DiagnosticDataTransferClassSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER_CLASS)
          return TargetAsReferrable as IDiagnosticDataTransferClass;
        else return null;
      } 
      set
      {
        // A null value passes through the cast, and Dest is set in either case.
        TargetAsReferrable = (IAutosarReferrableObject)value;
        Dest = DiagnosticDataTransferClassSubtypesEnum.DIAGNOSTIC_DATA_TRANSFER_CLASS;
      } 
    }
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// Visits only this object and walks no children.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      
    }
    #endregion

    #region IAutosarObjectBase Members

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Cached like the element's descriptor; the only property descriptors added here are Dest and
    /// BlueprintValue, on top of the base descriptor.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataTransferClassObjectRef));
          _typeDescriptor.XsdName = "DiagnosticDataTransferClassObjectRef";
          _typeDescriptor.QualifiedName = "DiagnosticDataTransferClassObjectRef";
          _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataTransferClassObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataTransferClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
          _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
        }
        return _typeDescriptor; 
      }
    }
    #endregion

    #region Common Property Access
    /// <summary>
    /// Same pattern as the element: the base resolves inherited names first, and found reports
    /// whether the name was recognized.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;
      else if (propertyName == "Dest")
      {
        found = true;
        return Dest;
      } 
      else if (propertyName == "BlueprintValue")
      {
        found = true;
        return BlueprintValue;
      } 
      found = false;
      return null;
    }
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      else if (propertyName == "Dest")
      {
        // The value is unboxed straight to the enum, so a null value throws.
        Dest = (DiagnosticDataTransferClassSubtypesEnum) value;
        return true;
      } 
      else if (propertyName == "BlueprintValue")
      {
        // A non-string value becomes null through the as cast, and then the BLUEPRINT-VALUE
        // attribute is not written.
        BlueprintValue = value as string;
        return true;
      } 
      return false;
    }
    #endregion
    #region IXmlFormat Members
    /// <summary>
    /// DEST is always written, with underscores turned into hyphens, even when Dest was never
    /// assigned and holds the enum default; BLUEPRINT-VALUE is written only when it is set.
    /// </summary>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      base.WriteAttributesAsXml(xmlWriter);
      xmlWriter.WriteStartAttribute("DEST");
      xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
      xmlWriter.WriteEndAttribute();
      if(BlueprintValue != null)
      {
        xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
        xmlWriter.WriteString(BlueprintValue);
        xmlWriter.WriteEndAttribute();
      }
    }
    
    /// <summary>
    /// Handles the attribute the reader is currently on, and its name decides which property
    /// receives the text.
    /// </summary>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);
      if (xmlReader.LocalName == "DEST")
        {
          DiagnosticDataTransferClassSubtypesEnum parsedValue;
          // Hyphens become underscores before parsing, and a value that does not parse leaves Dest
          // unchanged.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out parsedValue, this, "Dest"))
            Dest = parsedValue;
        }
        else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
        {
          BlueprintValue = xmlReader.ReadContentAsString();
        }
    }
    #endregion


  }
}
