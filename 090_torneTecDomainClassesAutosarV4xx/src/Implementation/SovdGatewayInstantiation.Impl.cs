/*
 * Holds one node of an AUTOSAR model tree: a list of communication connector references, a node
 * identifier string, three secure-props references and an optional owned unicast credentials
 * child, on top of the identifiable members inherited from the base class. The collection and the
 * three references are created lazily on first read, so their getters never return null, while the
 * identifier and the credentials can be null. The same members are reached by name through
 * GetPropertyValue and SetPropertyValue, walked by AcceptVisitor, detached by DeleteChild and
 * serialized by WriteElementsAsXml and ReadElementsFromXml, which write and read the child
 * elements in one fixed order after the base class handles its own. A single static
 * TypeDescriptor, built on first use, describes the XSD name, base type, realized interfaces and
 * the six properties for all instances.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// C# class for SOVD-GATEWAY-INSTANTIATION.
  /// </summary>
  public class SovdGatewayInstantiation : AutosarIdentifiableObject, ISovdGatewayInstantiation, IMachine_ModuleInstantiation
  {
    /// <summary>
    /// Stays null until CommunicationConnectorRefs is first read, which creates it with this
    /// instance as owner.
    /// </summary>
    private ICommunicationConnectorObjectRefCollection _communicationConnectorRefs;
    /// <summary>
    /// Null means no NODE-IDENTIFIER element is written; an empty string is still written as an
    /// empty element.
    /// </summary>
    private string _nodeIdentifier;
    /// <summary>
    /// The three reference fields have no setter and are rejected by SetPropertyValue, so once
    /// created by their getters the same reference object stays with this instance.
    /// </summary>
    private ISecureComPropsObjectRef _securePropsForTcpRef;
    private ISecureComPropsObjectRef _securePropsForUdpRef;
    private ISecureComPropsObjectRef _securePropsForExternalCommRef;
    /// <summary>
    /// Owned child; the UnicastCredentials setter makes this instance the parent of any non-null
    /// value.
    /// </summary>
    private ISovdGatewayLocalEndpointTcpConfig _unicastCredentials;

    #region Constructors

    public SovdGatewayInstantiation() { }

    public SovdGatewayInstantiation(IAutosarObjectBase parent)
        : base(parent)
    { }

    public SovdGatewayInstantiation(string shortName)
        : base(shortName)
    { }

    #endregion // Constructors

    #region Properties

    /// <summary>
    /// Gets the collection of CommunicationConnectorRef elements.
    /// </summary>
    public ICommunicationConnectorObjectRefCollection CommunicationConnectorRefs
    {
      get
      {
        // Reading the property has a side effect: after the first call the field is non-null, and
        // AcceptVisitor, DeleteChild and the XML methods all go through this getter, so any of
        // them may create an empty collection.
        if (_communicationConnectorRefs == null)
        {
          _communicationConnectorRefs = new CommunicationConnectorObjectRefCollection(this);
        }

        return _communicationConnectorRefs;
      }
    }

    /// <summary>
    /// Gets or sets the value of the NodeIdentifier element.
    /// </summary>
    public string NodeIdentifier
    {
      get
      {
        return _nodeIdentifier;
      }

      set
      {
        _nodeIdentifier = value;
      }
    }

    /// <summary>
    /// Gets a new object reference to a SecureComProps within this SovdGatewayInstantiation.
    /// </summary>
    public ISecureComPropsObjectRef SecurePropsForTcpRef
    {
      get
      {
        if (_securePropsForTcpRef == null)
        {
          // Because the reference is created here on demand, the null checks in AcceptVisitor and
          // WriteElementsAsXml always pass; writing instead decides on whether TargetPath is
          // empty.
          _securePropsForTcpRef = new SecureComPropsObjectRef(this);
        }

        return _securePropsForTcpRef;
      }
    }

    /// <summary>
    /// Gets a new object reference to a SecureComProps within this SovdGatewayInstantiation.
    /// </summary>
    public ISecureComPropsObjectRef SecurePropsForUdpRef
    {
      get
      {
        if (_securePropsForUdpRef == null)
        {
          _securePropsForUdpRef = new SecureComPropsObjectRef(this);
        }

        return _securePropsForUdpRef;
      }
    }

    /// <summary>
    /// Gets a new object reference to a SecureComProps within this SovdGatewayInstantiation.
    /// </summary>
    public ISecureComPropsObjectRef SecurePropsForExternalCommRef
    {
      get
      {
        if (_securePropsForExternalCommRef == null)
        {
          _securePropsForExternalCommRef = new SecureComPropsObjectRef(this);
        }

        return _securePropsForExternalCommRef;
      }
    }

    /// <summary>
    /// Gets or sets the value of the UnicastCredentials element.
    /// </summary>
    public ISovdGatewayLocalEndpointTcpConfig UnicastCredentials
    {
      get
      {
        return _unicastCredentials;
      }

      set
      {
        _unicastCredentials = value;

        // A non-null value must implement IAutosarObjectBase or this cast throws
        // InvalidCastException. Assigning null only clears the field and leaves the previous
        // object's ParentElement as it was.
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }


    #endregion // Properties

    #region IAutosarObject Members

    /// <summary>
    /// Searches only Desc, AdminData, Introduction and Annotations, in that order, and returns the
    /// first hit; the connector references, secure-props references and credentials are not
    /// searched. If Desc and Annotations both match a name, the Desc match is returned.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject child;

        if (Desc != null)
        {
          child = ((IAutosarObject)Desc)[shortName];
          if (child != null)
          {
            return child;
          }
        }

        if (AdminData != null)
        {
          child = ((IAutosarObject)AdminData)[shortName];
          if (child != null)
          {
            return child;
          }
        }

        if (Introduction != null)
        {
          child = ((IAutosarObject)Introduction)[shortName];
          if (child != null)
          {
            return child;
          }
        }

        child = Annotations[shortName];
        if (child != null)
        {
          return child;
        }

        // A name found nowhere yields null rather than an exception.
        return null;
      }
    }

    #endregion // IAutosarObject Members

    #region ISovdGatewayInstantiation interface

    /// <summary>
    /// Replaces any current credentials with a new factory object that the setter parents to this
    /// instance; the replaced object is neither deleted nor flagged here.
    /// </summary>
    public ISovdGatewayLocalEndpointTcpConfig CreateUnicastCredentials()
    {
      this.UnicastCredentials = V4xxMain.Factory.CreateSovdGatewayLocalEndpointTcpConfig();
      return this.UnicastCredentials;
    }


    #endregion // ISovdGatewayInstantiation interface

    #region Visitor pattern

    /// <summary>
    /// Accepts an <see cref="IVisitor"/>. 
    /// Calls the visitor's Visit method for this element 
    /// and the <see cref="AcceptVisitor"/> implementation of every child element.
    /// The traversing is limited by the visitor's maximum level configuration.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted element is skipped together with its whole subtree, and the visitor never sees
      // it.
      if (this.IsDeleted)
      {
        return;
      }

      // visit this element
      visitor.Visit(this, role);

      // travers children
      visitor.CurrentLevel++;
      // CurrentLevel is raised once for all children and lowered after the last one, and the check
      // is repeated before each child. With MaxLevel 0 and a starting level of 0, the level
      // becomes 1 and no child is visited; with MaxLevel 1 every present child is visited at level
      // 1.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter creates an empty collection if none exists, so after a visit the field is no
        // longer null even though nothing was visited.
        if (CommunicationConnectorRefs.Count > 0)
        {
          CommunicationConnectorRefs.AcceptVisitor(visitor, "CommunicationConnectorRefs");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Always true because the getter creates the reference, so each of the three secure-props
        // references is visited even when it has no target.
        if (SecurePropsForTcpRef != null)
        {
          SecurePropsForTcpRef.AcceptVisitor(visitor, "SecurePropsForTcpRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (SecurePropsForUdpRef != null)
        {
          SecurePropsForUdpRef.AcceptVisitor(visitor, "SecurePropsForUdpRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (SecurePropsForExternalCommRef != null)
        {
          SecurePropsForExternalCommRef.AcceptVisitor(visitor, "SecurePropsForExternalCommRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (UnicastCredentials != null)
        {
          UnicastCredentials.AcceptVisitor(visitor, "UnicastCredentials");
        }
      }

      // Returns the level to the caller's value so sibling elements visited afterwards are checked
      // against the same depth.
      visitor.CurrentLevel--;
    }

    #endregion // Visitor pattern

    #region ITypeDescriptorProvider members

    /// <summary>
    /// Shared by every instance and filled on the first read of TypeDescriptor, then returned
    /// unchanged on later reads.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SovdGatewayInstantiation));
          _typeDescriptor.XsdName = "SOVD-GATEWAY-INSTANTIATION";
          _typeDescriptor.QualifiedName = "SovdGatewayInstantiation";
          _typeDescriptor.Description = "This meta-class " +
            "represents the configuration of an SOVD gateway. [LifeCycleStatus = CANDIDATE!!!]";
          // Inherited properties are described by the base descriptor, which is why only the six
          // members of this class are added below.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdGatewayInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Descriptors are reused by name from the interfaces that declare them: the first four
          // from the module-instantiation interface, the last two from the gateway interface.
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["NodeIdentifier"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["SecurePropsForTcpRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["SecurePropsForUdpRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdGatewayInstantiationHelper.TypeDescriptor.PropertyDescriptors["SecurePropsForExternalCommRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdGatewayInstantiationHelper.TypeDescriptor.PropertyDescriptors["UnicastCredentials"]);

        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Instance access to the shared static descriptor, so every instance reports the same object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion // ITypeDescriptorProvider members

    #region IPropertyAccessor Members

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base properties take precedence: a name the base class recognizes returns here and never
      // reaches the checks below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Reading a lazily created member through this method creates it, just as its getter does.
      if (propertyName == "CommunicationConnectorRefs")
      {
        found = true;
        return this.CommunicationConnectorRefs;
      }

      if (propertyName == "NodeIdentifier")
      {
        found = true;
        return this.NodeIdentifier;
      }

      if (propertyName == "SecurePropsForTcpRef")
      {
        found = true;
        return this.SecurePropsForTcpRef;
      }

      if (propertyName == "SecurePropsForUdpRef")
      {
        found = true;
        return this.SecurePropsForUdpRef;
      }

      if (propertyName == "SecurePropsForExternalCommRef")
      {
        found = true;
        return this.SecurePropsForExternalCommRef;
      }

      if (propertyName == "UnicastCredentials")
      {
        found = true;
        return this.UnicastCredentials;
      }

      // Unknown names report found as false with a null value, which distinguishes them from a
      // known but unset property such as a null NodeIdentifier.
      found = false;
      return null;
    }

    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Base properties are tried first; true means the base class handled the name.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "CommunicationConnectorRefs")
      {
        // Replaces the whole list: the collection is cleared, then each item of value is added in
        // enumeration order. value must be an IEnumerable of ICommunicationConnectorObjectRef,
        // otherwise the as-cast yields null and GetEnumerator throws NullReferenceException.
        this.CommunicationConnectorRefs.Clear();
        IEnumerator<ICommunicationConnectorObjectRef> childEnum = (value as IEnumerable<ICommunicationConnectorObjectRef>).GetEnumerator();
        while (childEnum.MoveNext())
        {
          ICommunicationConnectorObjectRef child = childEnum.Current;
          this.CommunicationConnectorRefs.Add(child);
        }
        return true;
      }

      if (propertyName == "NodeIdentifier")
      {
        // A value that is not a string becomes null through the as-cast and clears the identifier.
        this.NodeIdentifier = value as string;
        return true;
      }

      if (propertyName == "SecurePropsForTcpRef")
      {
        // The three secure-props references are only reachable through their getters, so setting
        // any of them by name throws instead of returning false.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SovdGatewayInstantiation.SecurePropsForTcpRef' is readonly.");
      }
      if (propertyName == "SecurePropsForUdpRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SovdGatewayInstantiation.SecurePropsForUdpRef' is readonly.");
      }
      if (propertyName == "SecurePropsForExternalCommRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SovdGatewayInstantiation.SecurePropsForExternalCommRef' is readonly.");
      }

      if (propertyName == "UnicastCredentials")
      {
        // Goes through the setter, so a non-null value is reparented to this instance; a value of
        // any other type becomes null and clears the credentials.
        this.UnicastCredentials = value as ISovdGatewayLocalEndpointTcpConfig;
        return true;
      }

      // False tells the caller that neither this class nor the base class knows the name.
      return false;
    }

    #endregion // IPropertyAccessor Members

    #region IAutosarObjectBase Members

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target's own children are deleted first, then it is flagged as deleted, before it is
      // detached from this element below.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument every branch runs and none returns early, so all listed children are
      // cleared in order, ending with UnicastCredentials. With an object, the first member that
      // holds it removes it and returns. NodeIdentifier and the three secure-props references are
      // left as they are on both paths.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        this.LongName = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
      {
        this.Desc = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
      {
        this.Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || CommunicationConnectorRefs.Contains(objectToBeDeleted as ICommunicationConnectorObjectRef))
      {
        CommunicationConnectorRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The last branch also clears UnicastCredentials for a null argument. A non-null object held
      // by no member reaches the throw, and by then it has already had its children deleted and
      // been flagged above.
      if (objectToBeDeleted == null || this.UnicastCredentials == objectToBeDeleted)
      {
        this.UnicastCredentials = null;
      }
      else
      {
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    #endregion // IAutosarObjectBase Members

    #region Protected methods

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first; the order of the blocks below matches
      // the order ReadElementsFromXml checks for them.
      base.WriteElementsAsXml(xmlWriter);

      // communicationConnectorRefs
      if (this.CommunicationConnectorRefs.Count > 0)
      {
        // The wrapper is written only when at least one reference exists, and each reference gets
        // its own COMMUNICATION-CONNECTOR-REF element whose content the child writes.
        xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ICommunicationConnectorObjectRef child in this.CommunicationConnectorRefs)
        {
          xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
          child.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement(); // COMMUNICATION-CONNECTOR-REF
        }
        xmlWriter.WriteEndElement(); // COMMUNICATION-CONNECTOR-REFS
      }

      // nodeIdentifier
      if (_nodeIdentifier != null)
      {
        // Tests the field directly; the getter has no side effect, so this is equivalent to
        // testing NodeIdentifier.
        xmlWriter.WriteStartElement("NODE-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NodeIdentifier);
        xmlWriter.WriteEndElement(); // NODE-IDENTIFIER
      }

      // securePropsForTcpRef
      if (SecurePropsForTcpRef != null && !string.IsNullOrEmpty(SecurePropsForTcpRef.TargetPath))
      {
        // A reference is written only when its TargetPath is non-empty, so a reference created on
        // demand but never given a target produces no element.
        xmlWriter.WriteStartElement("SECURE-PROPS-FOR-TCP-REF", XmlFormatHelpers.ArNamespaceUrl);
        SecurePropsForTcpRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // SECURE-PROPS-FOR-TCP-REF
      }

      // securePropsForUdpRef
      if (SecurePropsForUdpRef != null && !string.IsNullOrEmpty(SecurePropsForUdpRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SECURE-PROPS-FOR-UDP-REF", XmlFormatHelpers.ArNamespaceUrl);
        SecurePropsForUdpRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // SECURE-PROPS-FOR-UDP-REF
      }

      // securePropsForExternalCommRef
      if (SecurePropsForExternalCommRef != null && !string.IsNullOrEmpty(SecurePropsForExternalCommRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SECURE-PROPS-FOR-EXTERNAL-COMM-REF", XmlFormatHelpers.ArNamespaceUrl);
        SecurePropsForExternalCommRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // SECURE-PROPS-FOR-EXTERNAL-COMM-REF
      }

      // unicastCredentials
      if (this.UnicastCredentials != null)
      {
        // The wrapper element is written here and the child writes only its content inside it.
        xmlWriter.WriteStartElement("UNICAST-CREDENTIALS", XmlFormatHelpers.ArNamespaceUrl);
        this.UnicastCredentials.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement(); // UNICAST-CREDENTIALS
      }
    }

    #endregion // Protected methods
    #region Protected XML read/write methods

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited elements and leaves the reader on the next node. Each
      // block below acts only if the current node is its element, then moves past it, so an absent
      // optional element is skipped; an element that is out of order is not matched.
      base.ReadElementsFromXml(xmlReader);

      // communicationConnectorRefs
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          // Steps inside the wrapper; each COMMUNICATION-CONNECTOR-REF is read into a new
          // collection entry, and any other node is passed to HandleUnexpectedXmlNode.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
              this.CommunicationConnectorRefs.AddNew().ReadFromXml(xmlReader);
              // Moves the reader on to the next node once the child has read its content.
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMMUNICATION-CONNECTOR-REFS");
            }
          }
        }
        // Runs for both the self-closing and the filled wrapper and moves the reader past it.
        xmlReader.Read();
      } // communicationConnectorRefs

      // nodeIdentifier
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NODE-IDENTIFIER")
      {
        // A self-closing NODE-IDENTIFIER leaves the current NodeIdentifier unchanged rather than
        // setting an empty string.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NODE-IDENTIFIER");
          // ReadContentAsString collects the text and stops on the end element, which the
          // following Read moves past.
          NodeIdentifier = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      } // nodeIdentifier

      // securePropsForTcpRef
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-PROPS-FOR-TCP-REF")
      {
        // The getter creates the reference if needed, then the reference reads the element's
        // content.
        this.SecurePropsForTcpRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      } // securePropsForTcpRef

      // securePropsForUdpRef
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-PROPS-FOR-UDP-REF")
      {
        this.SecurePropsForUdpRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      } // securePropsForUdpRef

      // securePropsForExternalCommRef
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-PROPS-FOR-EXTERNAL-COMM-REF")
      {
        this.SecurePropsForExternalCommRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      } // securePropsForExternalCommRef

      // unicastCredentials
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNICAST-CREDENTIALS")
      {
        // CreateUnicastCredentials already assigns the new object to UnicastCredentials, so this
        // assignment stores the same object again; any earlier credentials are replaced before the
        // content is read.
        this.UnicastCredentials = CreateUnicastCredentials();
        this.UnicastCredentials.ReadFromXml(xmlReader);
        xmlReader.Read();
      } // unicastCredentials
    }

    #endregion // Protected XML read/write methods
  }
}
