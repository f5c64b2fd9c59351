/*
 * Models one security-event mapping: it owns an optional variation point and an optional
 * reporting-port instance reference, holds an Id string, and exposes two object references that
 * are created on first read and never replaced. Setting a child, either directly or through the
 * Create methods, makes this mapping the child's ParentElement. The static type descriptor and
 * GetPropertyValue/SetPropertyValue give name-based access to the same five properties, and each
 * asks the base class first. WriteElementsAsXml and ReadElementsFromXml handle the child elements
 * in one fixed order, and the reader only picks up elements that arrive in that order.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents a reportable instance of a security event. [ LifeCycleStatus = CANDIDATE !!! ] 
  /// </summary>
  public class SecurityEventMapping : AutosarIdentifiableObject, ISecurityEventMapping
  {
    public SecurityEventMapping()
    {
    }

    /// <summary>
    /// Passes the owning object to the base, so the new mapping starts with a parent.
    /// </summary>
    public SecurityEventMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public SecurityEventMapping(string shortName)
      : base(shortName)
    {
    }


    /// <summary>
    /// Owned child; the setter makes this mapping the child's ParentElement.
    /// </summary>
    private IVariationPoint _variationPoint;

    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        // Null empties the slot without touching any child object, which is how DeleteChild
        // removes the variation point.
        if (value != null)
          _variationPoint.ParentElement = this;
      }
    }



    private string _id;

    public string Id
    {
      get { return _id; }
      set
      {
        // A value that fails the positive-integer facet check is only reported to the validator;
        // the next line still stores it, so Id can hold a string that does not conform.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Id", value, null));
        }
        _id = value;
      }
    }



    /// <summary>
    /// Only the getter assigns this field, so once created the same reference object stays for the
    /// life of the mapping.
    /// </summary>
    private IProcessObjectRef _processRef;

    public IProcessObjectRef ProcessRef
    {
      get
      {
        // The first read creates an empty reference parented to this mapping, so the getter never
        // returns null and every caller that reads it, AcceptVisitor included, creates it.
        if (_processRef == null)         
          _processRef = new ProcessObjectRef(this);
        return _processRef;
      }
    }



    /// <summary>
    /// Owned child; its setter sets ParentElement the same way VariationPoint does.
    /// </summary>
    private IRPortPrototypeInExecutableInstanceRef _reportingPortPrototypeIref;

    public IRPortPrototypeInExecutableInstanceRef ReportingPortPrototypeIref
    {
      get { return _reportingPortPrototypeIref; }
      set
      {
        _reportingPortPrototypeIref = value;
        if (value != null)
          _reportingPortPrototypeIref.ParentElement = this;
      }
    }
    


    private ISecurityEventDefinitionObjectRef _securityEventRef;

    public ISecurityEventDefinitionObjectRef SecurityEventRef
    {
      get
      {
        // Same lazy creation as ProcessRef: the getter never returns null.
        if (_securityEventRef == null)         
          _securityEventRef = new SecurityEventDefinitionObjectRef(this);
        return _securityEventRef;
      }
    }



    /// <summary>
    /// Resolves a short name among the owned children in a fixed order (Desc, AdminData,
    /// Introduction, Annotations, VariationPoint) and returns the first non-null hit, or null when
    /// none matches; the reporting-port reference and the two object references are not searched.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject found;
        if (Desc != null)
        {
          found = ((IAutosarObject)Desc)[shortName];
          if (found != null)
            return found;
        }
        if (AdminData != null)
        {
          found = ((IAutosarObject)AdminData)[shortName];
          if (found != null)
            return found;
        }
        if (Introduction != null)
        {
          found = ((IAutosarObject)Introduction)[shortName];
          if (found != null)
            return found;
        }
        // Annotations is read without a null check, unlike the single-valued children above.
        found = Annotations[shortName];
        if (found != null)
          return found;
        if (VariationPoint != null)
        {
          found = ((IAutosarObject)VariationPoint)[shortName];
          if (found != null)
            return found;
        }
        return null;
      }
    }


    /// <summary>
    /// Create a new instance of the composite object VariationPoint and set it as the current value of the composition property VariationPoint.
    /// This is a composition property.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // The assignment goes through the property setter, so the new object gets this mapping as
      // ParentElement; any previous variation point is replaced.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }


    /// <summary>
    /// Create a new instance of the composite object RPortPrototypeInExecutableInstanceRef and set it as the current value of the composition property ReportingPortPrototypeIref.
    /// This is a composition property.
    /// </summary>
    public IRPortPrototypeInExecutableInstanceRef CreateReportingPortPrototypeIref()
    {
      // As in CreateVariationPoint, any existing reference is replaced and the new one is parented
      // to this mapping.
      ReportingPortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return ReportingPortPrototypeIref;
    }


    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted mapping contributes nothing to the walk, and neither do its children.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // Raising the level before the children and lowering it at the end keeps the depth right for
      // siblings. Children are visited only while CurrentLevel <= MaxLevel, so with CurrentLevel 0
      // and MaxLevel 0 the increment gives 1 and only this mapping is visited.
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
      // Reading ProcessRef here creates it if needed, so this test and the SecurityEventRef test
      // below are always true and both references are visited even when unset.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
        ProcessRef.AcceptVisitor(visitor, "ProcessRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && ReportingPortPrototypeIref != null)
        ReportingPortPrototypeIref.AcceptVisitor(visitor, "ReportingPortPrototypeIref");
      if (visitor.CurrentLevel <= visitor.MaxLevel && SecurityEventRef != null)
        SecurityEventRef.AcceptVisitor(visitor, "SecurityEventRef");
      visitor.CurrentLevel--;
    }



    /// <summary>
    /// Shared by all instances and built on the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SecurityEventMapping));
          _typeDescriptor.XsdName = "SECURITY-EVENT-MAPPING";
          _typeDescriptor.QualifiedName = "SecurityEventMapping";
          _typeDescriptor.Description = "This meta-class represents a reportable instance of a security event. [LifeCycleStatus = CANDIDATE!!!]";
          _typeDescriptor.RecommendedPackage = "SecurityEventMappings";
          // The base descriptor link and the list of realized interfaces let generic code treat
          // the mapping as any of those interfaces.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // Add the interface descriptions which have been realized by this class.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Add all properties including properties of the inherited type descriptors.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventMappingHelper.TypeDescriptor.PropertyDescriptors["Id"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventMappingHelper.TypeDescriptor.PropertyDescriptors["ReportingPortPrototypeIref"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecurityEventMappingHelper.TypeDescriptor.PropertyDescriptors["SecurityEventRef"]);
        }
        return _typeDescriptor; 
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class answers first, so a name it knows never reaches these branches. An unknown
    /// name such as "Foo" ends with found false and null. Reading "ProcessRef" or
    /// "SecurityEventRef" returns the lazily created reference, never null.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object o = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return o;
      else
      {
        if (propertyName == "VariationPoint")
        {
          found = true;
          return this.VariationPoint;
        }
        else if (propertyName == "Id")
        {
          found = true;
          return this.Id;
        }
        else if (propertyName == "ProcessRef")
        {
          found = true;
          return this.ProcessRef;
        }
        else if (propertyName == "ReportingPortPrototypeIref")
        {
          found = true;
          return this.ReportingPortPrototypeIref;
        }
        else if (propertyName == "SecurityEventRef")
        {
          found = true;
          return this.SecurityEventRef;
        }
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Tries the base first, then the local names, and returns false for a name neither knows. The
    /// casts use 'as', so a value of the wrong type assigns null, which clears VariationPoint or
    /// ReportingPortPrototypeIref. The two object references have no setter and throw; their target
    /// is changed on the reference object itself.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;
      else
      {
        if (propertyName == "VariationPoint")
        {
          VariationPoint = value as IVariationPoint;
          return true;
        }
        else if (propertyName == "Id")
        {
          // A non-string value becomes null and still goes through the Id setter's facet check.
          Id = value as string;
          return true;
        }
        else if (propertyName == "ProcessRef")
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventMapping.ProcessRef' is readonly.");
        else if (propertyName == "ReportingPortPrototypeIref")
        {
          ReportingPortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
          return true;
        }
        else if (propertyName == "SecurityEventRef")
          throw new AutosarArgumentOutOfRangeException("Object reference property 'SecurityEventMapping.SecurityEventRef' is readonly.");
      }
      return false;
    }

    /// <summary>
    /// Deletes one owned child, or clears them all when given null. A non-null child first has its
    /// own children cleared through DeleteChild(null) and is marked deleted; then the slot that
    /// holds it is emptied, and the method returns at the first match.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null); // Make sure to destroy potential child's children
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument every branch matches, so every child is cleared.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
        { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
        { this.LongName = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
        { this.Desc = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
        { this.AdminData = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
        { this.Introduction = null; if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
        { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
        { this.VariationPoint = null; if (objectToBeDeleted != null) return; }
      // Last slot: a non-null object that matched no earlier slot and is not the reporting-port
      // reference raises ArgumentOutOfRangeException.
      if (objectToBeDeleted == null || this.ReportingPortPrototypeIref == objectToBeDeleted)
        this.ReportingPortPrototypeIref = null;
      else
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Base elements come first, then the five properties in the order ReadElementsFromXml expects;
    /// changing either order stops one method from reading what the other writes.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Tests the field, so any stored string, even an empty one, is written, while a null Id
      // produces no element.
      if (this._id != null)
      {
        xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(this.Id);
        xmlWriter.WriteEndElement();
      }
      // The getter always yields a reference, so the TargetPath test is what keeps an unset
      // reference out of the output.
      if (ProcessRef != null && !String.IsNullOrEmpty(ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (ReportingPortPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("REPORTING-PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ReportingPortPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SecurityEventRef != null && !String.IsNullOrEmpty(SecurityEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SECURITY-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        SecurityEventRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Each block consumes its element only when the reader sits on it, then moves past it. Missing
    /// elements are skipped, but an element that arrives out of this order is left unread.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint parents the new object to this mapping before its content is read.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ID")
      {
        // An empty ID element leaves Id unchanged. Otherwise the reader steps onto the text node,
        // CheckTextNode checks it, and ReadContentAsString consumes the text and leaves the reader
        // on the end tag, which the following Read skips.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
          Id = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
      {
        // The reference already exists through the lazy getter, so its content is read into it in
        // place rather than into a new object.
        ProcessRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REPORTING-PORT-PROTOTYPE-IREF")
      {
        ReportingPortPrototypeIref = CreateReportingPortPrototypeIref();
        ReportingPortPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SECURITY-EVENT-REF")
      {
        SecurityEventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    
  } // End of class SecurityEventMapping
}
