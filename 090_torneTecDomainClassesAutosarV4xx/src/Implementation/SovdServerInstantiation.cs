/*
 * Models one SOVD server configuration as an object in an AUTOSAR model tree, holding connector
 * references, two secure-properties references and two text values. The same few properties flow
 * through every path: visitor traversal, lookup by name, generic get and set by property name,
 * child deletion, and XML writing and reading. Base-class members are always handled first, and
 * this class then adds its own in a fixed order. That order is COMMUNICATION-CONNECTOR-REFS,
 * NODE-IDENTIFIER, SECURE-PROPS-FOR-TCP-REF, SECURE-PROPS-FOR-UDP-REF, COMPONENT-QUALIFIER, and
 * the reader relies on it because it checks each element only once, in sequence. The reference
 * collection and both reference objects are created lazily by their getters, so every read of them
 * allocates them if they are still missing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Xml;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This meta-class represents the configuration of an SOVD server. [LifeCycleStatus = CANDIDATE!!!]
  /// </summary>
  public class SovdServerInstantiation : AutosarIdentifiableObject, ISovdServerInstantiation
  {
    /// <summary>
    /// Creates a detached, unnamed instance; the text properties start null, and the reference
    /// objects come into being on first access.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public SovdServerInstantiation()
      : base()
    {
    }

    /// <summary>
    /// Passes the parent to the base class, which attaches this object to it.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public SovdServerInstantiation(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public SovdServerInstantiation(string shortName)
      : base(shortName)
    {
    }

    /// <summary>
    /// Never returns null: the first access creates an empty collection owned by this object. Every
    /// caller in this class depends on that, for example the Count checks in AcceptVisitor and
    /// WriteElementsAsXml.
    /// </summary>
    public ICommunicationConnectorObjectRefCollection CommunicationConnectorRefs
    {
      [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
      get
      {
        if (_communicationConnectorRefs == null)
        {
          _communicationConnectorRefs = new CommunicationConnectorObjectRefCollection(this);
        }

        return _communicationConnectorRefs;
      }
    }

    /// <summary>
    /// This configuration parameter defines an individual identifier of the SOVD server within the whole system. The NODE-IDENTIFIER is used in gateway forwarding, e.g. in diagnostic responses from diagnostic clients to the correct SOVD server.
    /// </summary>
    public string NodeIdentifier
    {
      [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
      get
      {
        return _nodeIdentifier;
      }

      // Stores any string, including null, without checking it; null means the NODE-IDENTIFIER
      // element is left out when writing XML.
      [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
      set
      {
        _nodeIdentifier = value;
      }
    }

    /// <summary>
    /// Has no setter and is created on first read, so callers edit the returned reference object in
    /// place rather than replace it; SetPropertyValue refuses this name.
    /// </summary>
    public ISecureComPropsObjectRef SecurePropsForTcpRef
    {
      [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
      get
      {
        if (_securePropsForTcpRef == null)
        {
          _securePropsForTcpRef = new SecureComPropsObjectRef(this);
        }

        return _securePropsForTcpRef;
      }
    }

    /// <summary>
    /// Works like SecurePropsForTcpRef: lazily created, owned by this object, and never replaced.
    /// </summary>
    public ISecureComPropsObjectRef SecurePropsForUdpRef
    {
      [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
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
    /// For this attribute not all legal values might be defined. If needed please contact the specification "owner".
    /// </summary>
    public string ComponentQualifier
    {
      [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
      get
      {
        return _componentQualifier;
      }

      // Like NodeIdentifier, accepts any string; null suppresses the COMPONENT-QUALIFIER element
      // on write.
      [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
      [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
      set
      {
        _componentQualifier = value;
      }
    }

    /// <summary>
    /// Looks up a referrable object by short name among the nested description, admin data,
    /// introduction and annotations, in that order, and returns the first hit. For example, if both
    /// Desc and Annotations contain a match for the same name, the one from Desc is returned. The
    /// result is null when nothing matches.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject autosarObject;

        if (this.Desc != null)
        {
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

        // Annotations is read without a null check, so unlike the three optional parts above it is
        // expected to exist at all times.
        autosarObject = this.Annotations[shortName];
        if (autosarObject != null)
        {
          return autosarObject;
        }

        return null;
      }
    }

    /// <summary>
    /// Visits this object, then its children one level deeper, and returns at once for an object
    /// flagged as deleted. Children are visited in a fixed order: the base parts first, then the
    /// connector references and the two secure-properties references.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return;
      }

      // Traverse the object model hierarchy.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // The level is raised before any child is checked, so children are visited only while the
      // new level is at most MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the level
      // becomes 1 and no child is visited; with MaxLevel 1 all children are visited at level 1.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
      {
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
      {
        this.LongName.AcceptVisitor(visitor, "LongName");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
      {
        this.Desc.AcceptVisitor(visitor, "Desc");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
      {
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
      {
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
      {
        this.Annotations.AcceptVisitor(visitor, "Annotations");
      }

      // Reading CommunicationConnectorRefs here creates the empty collection if it did not exist
      // yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.CommunicationConnectorRefs.Count > 0)
      {
        this.CommunicationConnectorRefs.AcceptVisitor(visitor, "CommunicationConnectorRefs");
      }

      // The getter always supplies an object, so this test always passes. Each reference is
      // therefore visited even when its target path is empty.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecurePropsForTcpRef != null)
      {
        this.SecurePropsForTcpRef.AcceptVisitor(visitor, "SecurePropsForTcpRef");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecurePropsForUdpRef != null)
      {
        this.SecurePropsForUdpRef.AcceptVisitor(visitor, "SecurePropsForUdpRef");
      }

      // Restoring the level lets the parent visit this object's siblings at the same depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Gets the type descriptor of this class.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    new public static ITypeDescriptor TypeDescriptor
    {
      // Builds the descriptor once, on first access, and caches it in a static field, so every
      // instance shares it.
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(SovdServerInstantiation));
          _typeDescriptor.XsdName = "SOVD-SERVER-INSTANTIATION";
          _typeDescriptor.QualifiedName = "SovdServerInstantiation";
          _typeDescriptor.Description = "This meta-class represents the configuration of an SOVD server. [LifeCycleStatus = CANDIDATE!!!]";
          // Links to the parent class's descriptor, so inherited properties are found through the
          // base chain and are not copied here.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "candidate";

          // RealizedInterfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISovdServerInstantiationHelper.TypeDescriptor);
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

          // PropertyDescriptors
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["CommunicationConnectorRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["NodeIdentifier"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["SecurePropsForTcpRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["SecurePropsForUdpRef"]);
          _typeDescriptor.PropertyDescriptors.Add(ISovdServerInstantiationHelper.TypeDescriptor.PropertyDescriptors["ComponentQualifier"]);
        }

        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this object instance at runtime.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so code that holds a base-typed reference still gets
      // this class's metadata.
      return TypeDescriptor;
    }

    /// <summary>
    /// Resolves a property by its exact, case-sensitive name and reports through found whether the
    /// name was known. This lets a null return for an unset NodeIdentifier be told apart from an
    /// unknown name.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base-class properties are checked first, so a base property wins over any name that also
      // appears here.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      if (propertyName == @"CommunicationConnectorRefs")
      {
        found = true;
        return CommunicationConnectorRefs;
      }

      if (propertyName == @"NodeIdentifier")
      {
        found = true;
        return NodeIdentifier;
      }

      if (propertyName == @"SecurePropsForTcpRef")
      {
        found = true;
        // Returns the lazily created reference object, so reading this property generically
        // allocates it if it is missing.
        return SecurePropsForTcpRef;
      }

      if (propertyName == @"SecurePropsForUdpRef")
      {
        found = true;
        return SecurePropsForUdpRef;
      }

      if (propertyName == @"ComponentQualifier")
      {
        found = true;
        return ComponentQualifier;
      }

      // Only names that neither the base class nor this class knows reach this point.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property by name. It returns true when the name was handled, false when the name is
    /// unknown, and it throws for the two read-only reference names.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // Replaces the collection's contents: it empties the collection first and then adds each
      // item of value in enumeration order. value must implement
      // IEnumerable<ICommunicationConnectorObjectRef>.
      if (propertyName == @"CommunicationConnectorRefs")
      {
        this.CommunicationConnectorRefs.Clear();
        IEnumerator<ICommunicationConnectorObjectRef> enumerator = (value as IEnumerable<ICommunicationConnectorObjectRef>).GetEnumerator();
        while (enumerator.MoveNext())
        {
          ICommunicationConnectorObjectRef item = (ICommunicationConnectorObjectRef)enumerator.Current;
          this.CommunicationConnectorRefs.Add(item);
        }

        return true;
      }

      if (propertyName == @"NodeIdentifier")
      {
        // A value that is not a string is stored as null, which leaves the NODE-IDENTIFIER element
        // out on write.
        NodeIdentifier = value as string;
        return true;
      }

      if (propertyName == @"SecurePropsForTcpRef")
      {
        // The reference objects cannot be replaced through this method. Throwing, rather than
        // returning false, separates a read-only property from an unknown name.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SovdServerInstantiation.SecurePropsForTcpRef' is readonly.");
      }

      if (propertyName == @"SecurePropsForUdpRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'SovdServerInstantiation.SecurePropsForUdpRef' is readonly.");
      }

      if (propertyName == @"ComponentQualifier")
      {
        // The same rule as for NodeIdentifier applies: a value that is not a string becomes null.
        ComponentQualifier = value as string;
        return true;
      }

      return false;
    }

    /// <summary>
    /// Removes one child from this object, or all children when the argument is null. The removed
    /// child's own descendants are deleted first, and it is then flagged as deleted so that
    /// visitors skip it.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // These two steps run before the object is matched against any child slot, so they have
      // already taken effect when the final branch throws for an object that is not a child.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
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
      if (objectToBeDeleted == null || CommunicationConnectorRefs.Contains(objectToBeDeleted as ICommunicationConnectorObjectRef))
      {
        CommunicationConnectorRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        return;
      }
      else
      {
        // Anything not matched above throws. That includes the TCP/UDP references, which none
        // of the branches cover.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }

    /// <summary>
    /// Writes the base elements, then this class's optional elements in the order
    /// ReadElementsFromXml expects; an element whose value is absent is left out entirely.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // An empty collection writes no wrapper element at all. Otherwise each reference is wrapped
      // in its own COMMUNICATION-CONNECTOR-REF element, and the reference object writes its
      // content into that element.
      if (this.CommunicationConnectorRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<ICommunicationConnectorObjectRef> enumerator = this.CommunicationConnectorRefs.GetEnumerator();
        while (enumerator.MoveNext())
        {
          ICommunicationConnectorObjectRef connectorRef = enumerator.Current;
          xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.ArNamespaceUrl);
          (connectorRef as IXmlFormat).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }

        xmlWriter.WriteEndElement();
      }

      // Tests the backing field, so only null suppresses the element; an empty string is still
      // written.
      if (this._nodeIdentifier != null)
      {
        xmlWriter.WriteStartElement("NODE-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(NodeIdentifier);
        xmlWriter.WriteEndElement();
      }

      // The getter always returns an object, so the target path decides whether the element is
      // written: a reference with a null or empty path is left out.
      if ((this.SecurePropsForTcpRef != null) && !(String.IsNullOrEmpty(this.SecurePropsForTcpRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("SECURE-PROPS-FOR-TCP-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.SecurePropsForTcpRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((this.SecurePropsForUdpRef != null) && !(String.IsNullOrEmpty(this.SecurePropsForUdpRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("SECURE-PROPS-FOR-UDP-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.SecurePropsForUdpRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // As with NodeIdentifier, null leaves the element out and an empty string still writes it.
      if (this._componentQualifier != null)
      {
        xmlWriter.WriteStartElement("COMPONENT-QUALIFIER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ComponentQualifier);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads this class's optional elements after the base ones, each at most once and only in the
    /// written order. An element out of that order is not consumed here and stays at the reader's
    /// position for the caller.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", @"CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", @"CA1505:AvoidUnmaintainableCode", Justification = "Generated code.")]
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // New references are appended through AddNew without clearing first, so reading into an
      // object that already has references adds to them.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REFS")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          // Moves from the start tag to the first child node. For an empty
          // <COMMUNICATION-CONNECTOR-REFS/> this step is skipped, and the Read after the loop
          // steps past the empty element itself.
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
              (this.CommunicationConnectorRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
              // Steps past the node on which the item's reader stopped, so the next loop pass sees
              // the following sibling.
              xmlReader.Read();
              continue;
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REFS")
            {
              break;
            }
            else
            {
              // The loop does not advance the reader on this path, so the handler must move past
              // or reject the unexpected node; otherwise the loop would see the same node again.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMMUNICATION-CONNECTOR-REFS");
            }
          }
        }
        // Steps past either the end tag or the self-closing element, leaving the reader on the
        // next sibling.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NODE-IDENTIFIER")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "NODE-IDENTIFIER");
          // ReadContentAsString consumes the text and stops on the end tag, which the Read below
          // then passes. An empty element leaves any previous NodeIdentifier unchanged rather than
          // clearing it.
          NodeIdentifier = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }

      // The getter creates the reference object if needed, so ReadFromXml always has a target to
      // fill.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-PROPS-FOR-TCP-REF")
      {
        (this.SecurePropsForTcpRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-PROPS-FOR-UDP-REF")
      {
        (this.SecurePropsForUdpRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-QUALIFIER")
      {
        if (!(xmlReader.IsEmptyElement))
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMPONENT-QUALIFIER");
          // As with NodeIdentifier, an empty element leaves the old value in place.
          ComponentQualifier = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
    }

    /// <summary>
    /// Null until the getter first runs; after that it holds the same collection for the object's
    /// whole lifetime.
    /// </summary>
    private ICommunicationConnectorObjectRefCollection _communicationConnectorRefs;

    private string _nodeIdentifier;

    /// <summary>
    /// Like the UDP field below, this is filled by its getter on first access and never reassigned
    /// afterwards.
    /// </summary>
    private ISecureComPropsObjectRef _securePropsForTcpRef;

    private ISecureComPropsObjectRef _securePropsForUdpRef;

    private string _componentQualifier;

    /// <summary>
    /// Shared by all instances and filled on first access to TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
  }
}
