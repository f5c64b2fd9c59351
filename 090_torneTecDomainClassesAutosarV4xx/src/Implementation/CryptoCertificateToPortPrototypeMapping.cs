#region Using Directives

using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to define a mapping between a CryptoCertificate on target-configuration level to a given PortPrototype that is typed by a CryptoCertificateInterface.
  /// </summary>
  public class CryptoCertificateToPortPrototypeMapping : AutosarIdentifiableObject, ICryptoCertificateToPortPrototypeMapping
  {
    /// <summary>
    /// The variation point created by the design space.
    /// </summary>
    private IVariationPoint _variationPoint;
    private ICryptoCertificateObjectRef _cryptoCertificateRef;
    private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;
    /// <summary>
    /// A process in a process list.
    /// </summary>
    private IProcessObjectRef _processRef;
    /// <summary>
    /// Defines if the write access to the port prototype shall be possible (true) or not (false).
    /// </summary> 
    private string _writeAccess;
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// This meta-class represents the ability to define a mapping between a CryptoCertificate on target-configuration level to a given PortPrototype that is typed by a CryptoCertificateInterface.
    /// </summary>
    public CryptoCertificateToPortPrototypeMapping()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CryptoCertificateToPortPrototypeMapping"/> class.
    /// </summary>
    /// <param name="parent">The aggregating parent element.</param>
    public CryptoCertificateToPortPrototypeMapping(IAutosarObjectBase parent) : base(parent)
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CryptoCertificateToPortPrototypeMapping"/> class.
    /// </summary>
    /// <param name="shortName">The short name.</param>
    public CryptoCertificateToPortPrototypeMapping(string shortName) : base(shortName)
    { }

    #region Implementation of the interface 'IHasVariationPoint'

    /// <summary>
    /// Gets or sets the variation point created by the design space.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      [System.Diagnostics.DebuggerStepThrough]
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          // The parent link is set only on assignment. A value that is replaced keeps its old
          // ParentElement.
          value.ParentElement = this;
        }
      }
    }

    #endregion

    #region Implementation of the interface 'ICryptoCertificateToPortPrototypeMapping'

    /// <summary>
    /// Reference to the crypto certificate.
    /// </summary>
    public ICryptoCertificateObjectRef CryptoCertificateRef
    {
      get
      {
        // Created on first access and owned by this element, so callers always get a non-null
        // reference. Because of this the getter never returns null and the visitor always descends
        // into it.
        if (_cryptoCertificateRef == null)
        {
          _cryptoCertificateRef = new CryptoCertificateObjectRef(this);
        }
        return _cryptoCertificateRef;
      }
    }

    /// <summary>
    /// Gets or sets the reference to the port prototype.
    /// </summary>
    public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
    {
      get
      {
        return _portPrototypeIref;
      }
      [System.Diagnostics.DebuggerStepThrough]
      set
      {
        _portPrototypeIref = value;
        if (value != null)
        {
          // Assigning this element as the parent lets the instance reference resolve its context.
          // Assigning null leaves the previous object's parent untouched.
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Process list in which processes defined in the process list. A process which has the same shortname as the given process is referenced. 
    /// </summary>
    public IProcessObjectRef ProcessRef
    {
      get
      {
        // Created lazily in the same way as the certificate reference, which means reading this
        // property always allocates the reference object.
        if (_processRef == null)
        {
          _processRef = new ProcessObjectRef(this);
        }
        return _processRef;
      }
    }

    /// <summary>
    /// Gets or sets if the write access shall be possible (true) or not (false).
    /// </summary>
    public string WriteAccess
    {
      get
      {
        return _writeAccess;
      }
      set
      {
        // A value that fails the boolean check is reported as a pattern violation but is still
        // stored. Validation never blocks the assignment, and a null value is passed to the same
        // check.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "WriteAccess", value, null));
        }
        _writeAccess = value;
      }
    }

    #endregion

    #region Overrides of AutosarReferrableObject

    /// <summary>
    /// Gets an element by referencing its short name. It is significant that encapsulated objects with a role cannot be accessed by their short names as they
    /// do not have a short name.
    /// </summary>
    /// <param name="shortName">The short name of the searched referrable element.</param>
    /// <returns>The element with the given short name, or <c>null</c> if no such object is found.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject searchedElement = null;

        if (Desc != null)
        {
          searchedElement = Desc[shortName];
          if (searchedElement != null) return searchedElement;
        }

        if (AdminData != null)
        {
          searchedElement = AdminData[shortName];
          if (searchedElement != null) return searchedElement;
        }

        if (Introduction != null)
        {
          searchedElement = Introduction[shortName];
          if (searchedElement != null) return searchedElement;
        }

        // Annotations is read without a null check, unlike the other containers above, so it is
        // expected to be non-null.
        searchedElement = Annotations[shortName];
        if (searchedElement != null) return searchedElement;
        
        // The lookup does not search the certificate, port or process references, so those can
        // never be found by short name.
        if (VariationPoint != null)
        {
          searchedElement = VariationPoint[shortName];
          if (searchedElement != null) return searchedElement;
        }
        
        return null;
      }
    }

    /// <summary>
    /// Creates the variation point.
    /// </summary>
    /// <returns>The created element.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates the port prototype reference.
    /// </summary>
    /// <returns>The created element.</returns>
    public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
    {
      PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
      return PortPrototypeIref;
    }

    /// <summary>
    /// Accepts the visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
        return;

      visitor.Visit(this, role);

      // The level is raised once for all children and lowered again at the end, so a child is
      // visited only while the depth stays within MaxLevel.
      visitor.CurrentLevel++;

      if (visitor.CurrentLevel <= visitor.MaxLevel && (ShortNameFragments != null) && (ShortNameFragments.Count > 0))
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
      {
        LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
      {
        Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
      {
        AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && (Annotations != null) && (Annotations.Count > 0))
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      
      // This check is always true because the getter creates the reference on demand, so the
      // reference is visited even when no target is set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && CryptoCertificateRef != null)
      {
        CryptoCertificateRef.AcceptVisitor(visitor, "CryptoCertificateRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null)
      {
        PortPrototypeIref.AcceptVisitor(visitor, "PortPrototypeIref");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
      {
        ProcessRef.AcceptVisitor(visitor, "ProcessRef");
      }

      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the type descriptor that describes this type.
    /// </summary>
    /// <value>The type descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built lazily without locking, so two threads that first touch this at the same time may
        // each build a descriptor and the last write wins.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(CryptoCertificateToPortPrototypeMapping));
          _typeDescriptor.XsdName = "CRYPTO-CERTIFICATE-TO-PORT-PROTOTYPE-MAPPING";
          _typeDescriptor.QualifiedName = "CryptoCertificateToPortPrototypeMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoCertificate on target-configuration level to a given PortPrototype that is typed by a CryptoCertificateInterface.";
          _typeDescriptor.RecommendedPackage = "CryptoCertificateToPortPrototypeMappings";
          // The base descriptor must be set before this type's own property descriptors, which
          // extend the inherited ones.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor);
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
          // The property descriptors are shared instances taken from the interface helpers rather
          // than copies made for this class.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoCertificateRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor.PropertyDescriptors["WriteAccess"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <inheritdoc/>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of a certain property of this class using the property's short name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be retrieved.</param>
    /// <param name="found">A flag describing whether a property with the given name was found (<c>true</c>) or not (<c>false</c>).</param>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object value = base.GetPropertyValue(propertyName, ref found);
      
      // Base properties take precedence, so a name the base class knows is never answered by the
      // checks below.
      if (found) return value;
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      if (propertyName == "CryptoCertificateRef")
      {
        found = true;
        return CryptoCertificateRef;
      }
      if (propertyName == "PortPrototypeIref")
      {
        found = true;
        return PortPrototypeIref;
      }
      if (propertyName == "ProcessRef")
      {
        found = true;
        return ProcessRef;
      }
      if (propertyName == "WriteAccess")
      {
        found = true;
        return WriteAccess;
      }

      // Resets the flag because the base call may have left it in any state when the name is
      // unknown.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of a certain property of this class using the property's short name.
    /// </summary>
    /// <param name="propertyName">The name of the property whose value is to be set.</param>
    /// <param name="value">The value for the property.</param>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      if (propertyName == "VariationPoint")
      {
        // A value of the wrong type becomes null through the cast, which clears the property
        // instead of raising an error.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "CryptoCertificateRef")
      {
        // Lazily owned references cannot be replaced; only their target can change through the
        // reference object itself.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoCertificateToPortPrototypeMapping.CryptoCertificateRef' is readonly.");
      }
      if (propertyName == "PortPrototypeIref")
      {
        this.PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
        return true;
      }
      if (propertyName == "ProcessRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'CryptoCertificateToPortPrototypeMapping.ProcessRef' is readonly.");
      }
      if (propertyName == "WriteAccess")
      {
        // A non-string value becomes null through the cast and is then validated by the setter
        // like any other value.
        this.WriteAccess = value as string;
        return true;
      }

      return false;
    }

    /// <inheritdoc/>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The object's own children are cleared and it is flagged as deleted before it is
        // detached, so visitors that check IsDeleted skip it even if another holder still refers
        // to it.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.PortPrototypeIref == objectToBeDeleted)
      {
        this.PortPrototypeIref = null;
      }
      else
      {
        // The certificate and process references are never matched here, because they are created
        // on demand and always present. Asking to delete one of them ends in this exception.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }    
    }
    #endregion

    #region Implementation of the abstract methods in base class 'DomainClassBase'

    /// <summary>
    /// Writes the XML elements for this instance.
    /// </summary>
    /// <param name="xmlWriter">The <see cref="XmlWriter"/> used.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The reference object always exists once the getter runs, so the element is written only
      // when a target path has been set.
      if ((CryptoCertificateRef != null) && !string.IsNullOrEmpty(CryptoCertificateRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CRYPTO-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
        CryptoCertificateRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (PortPrototypeIref != null)
      {
        xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
        PortPrototypeIref.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // As with the certificate reference, the element is omitted when the target path is null or
      // empty.
      if ((ProcessRef != null) && !string.IsNullOrEmpty(ProcessRef.TargetPath))
      {
        xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProcessRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Only the field is tested, so an empty but non-null string is still written as an empty
      // element.
      if (_writeAccess != null)
      {
		    xmlWriter.WriteStartElement("WRITE-ACCESS", XmlFormatHelpers.ArNamespaceUrl);
		    xmlWriter.WriteString(WriteAccess);
		    xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the XML elements for this instance.
    /// </summary>
    /// <param name="xmlReader">The XmlReader used.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // Child elements are matched in a fixed sequence that mirrors the write order. An element
      // that appears out of this order is not picked up by any later check, so this sequence must
      // stay aligned with WriteElementsAsXml.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances past the end tag of the child element, which leaves the reader on the next
        // sibling for the following check.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CRYPTO-CERTIFICATE-REF"))
      {
        CryptoCertificateRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PORT-PROTOTYPE-IREF"))
      {
        PortPrototypeIref = CreatePortPrototypeIref();
        PortPrototypeIref.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROCESS-REF"))
      {
        ProcessRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "WRITE-ACCESS"))
      {
        // An empty WRITE-ACCESS element leaves the stored value unchanged, and the single Read
        // below is enough to move past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "WRITE-ACCESS");
          // The value goes through the property setter, so text that fails the boolean check is
          // reported to the validator but is still stored.
          WriteAccess = xmlReader.ReadContentAsString();
        }

        // For a non-empty element this moves past the closing tag once the content has been read;
        // for an empty element it moves past the element itself.
        xmlReader.Read();
      }
    }
    #endregion
  }
}
