/*
 * Models a diagnostic mapping that links a collection of crypto service certificate references to
 * one service instance reference, together with provider and requester software cluster references
 * and an optional variation point. The reference members are created lazily by their getters, so
 * reading one never yields null and also attaches a new, empty reference owned by this object.
 * Each member is handled in the same way across the short-name indexer, visitor traversal, get and
 * set by property name, child deletion, and XML writing and reading. The XML element order is the
 * same in both directions: variation point, provider ref, requester ref, certificate refs, then
 * service instance ref. A static type descriptor, built on first use, records the XSD name, base
 * type, realized interfaces and the property descriptors for these members.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to associate a CryptoServiceCertificate with a DiagnosticAuthCertificateEvaluation with the purpose to configure the evaluation of the certificate.
  /// </summary>
  public class DiagnosticAuthTransmitCertificateMapping : AutosarIdentifiableObject, IDiagnosticAuthTransmitCertificateMapping
  {
    #region Members

    /// <summary>
    /// Owned child. Unlike the reference fields, it is never created implicitly and stays null
    /// until it is assigned or read from XML.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// Stays null until the matching getter is first read. The getter then creates a reference
    /// whose parent is this mapping.
    /// </summary>
    private ICpSoftwareClusterObjectRef _providerSoftwareClusterRef;
    private ICpSoftwareClusterObjectRef _requesterSoftwareClusterRef;
    /// <summary>
    /// Created on first read of CryptoServiceCertificateRefs. The collection is constructed with
    /// this mapping as its owner.
    /// </summary>
    private ICryptoServiceCertificateObjectRefCollection _cryptoServiceCertificateRefs;
    private IDiagnosticAuthTransmitCertificateEvaluationObjectRef _serviceInstanceRef;
    /// <summary>
    /// Shared by every instance of the class. It is built once, on the first access to
    /// TypeDescriptor, and reused after that.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public DiagnosticAuthTransmitCertificateMapping()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">The parent object of this object.</param>
    /// <exception cref="ArgumentNullException">The parent is null.</exception>
    public DiagnosticAuthTransmitCertificateMapping(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Passes the short name to the base constructor. No parent is set here.
    /// </summary>
    public DiagnosticAuthTransmitCertificateMapping(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region IDiagnosticAuthTransmitCertificateMapping Members

    /// <summary>
    /// Gets or sets the value of the VariationPoint property.
    /// </summary>
    /// <value>Returns a IVariationPoint.</value>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      // The value is stored first and then re-parented to this mapping. Assigning null only clears
      // the field and leaves the previous object's ParentElement as it was.
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Gets a value of the ProviderSoftwareClusterRef property.
    /// </summary>
    /// <value>Returns a ICpSoftwareClusterObjectRef.</value>
    public ICpSoftwareClusterObjectRef ProviderSoftwareClusterRef
    {
      get
      {
        // The null check makes the reference come into existence on first access. Any read,
        // including one from the visitor or the XML writer, creates it.
        if (_providerSoftwareClusterRef == null)
        {
          // Passing this makes the new reference a child of the mapping.
          _providerSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return _providerSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Gets a value of the RequesterSoftwareClusterRef property.
    /// </summary>
    /// <value>Returns a ICpSoftwareClusterObjectRef.</value>
    public ICpSoftwareClusterObjectRef RequesterSoftwareClusterRef
    {
      get
      {
        if (_requesterSoftwareClusterRef == null)
        {
          _requesterSoftwareClusterRef = new CpSoftwareClusterObjectRef(this);
        }
        return _requesterSoftwareClusterRef;
      }
    }

    /// <summary>
    /// Gets a value of the CryptoServiceCertificateRefs property.
    /// </summary>
    /// <value>Returns a ICryptoServiceCertificateObjectRef collection.</value>
    public ICryptoServiceCertificateObjectRefCollection CryptoServiceCertificateRefs
    {
      get
      {
        if (_cryptoServiceCertificateRefs == null)
        {
          // The collection is owned by this mapping, so the references added to it belong to this
          // object.
          _cryptoServiceCertificateRefs = new CryptoServiceCertificateObjectRefCollection(this);
        }
        return _cryptoServiceCertificateRefs;
      }
    }

    /// <summary>
    /// Gets a value of the ServiceInstanceRef property.
    /// </summary>
    /// <value>Returns a IDiagnosticAuthTransmitCertificateEvaluationObjectRef.</value>
    public IDiagnosticAuthTransmitCertificateEvaluationObjectRef ServiceInstanceRef
    {
      get
      {
        if (_serviceInstanceRef == null)
        {
          // Like the other reference getters, this one never returns null after its first call.
          _serviceInstanceRef = new DiagnosticAuthTransmitCertificateEvaluationObjectRef(this);
        }
        return _serviceInstanceRef;
      }
    }

    #endregion

    #region IAutosarReferrableObject Members

    /// <summary>
    /// This property is overridden from the base class.
    /// </summary>
    /// <value>Returns a IAutosarReferrableObject.</value>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Candidate children are searched in a fixed order: Desc, AdminData, Introduction,
        // Annotations, VariationPoint. The first non-null match wins, so a short name found in
        // both Desc and VariationPoint resolves to the one in Desc.
        IAutosarReferrableObject referrableObject;
        if (Desc != null)
        {
          referrableObject = Desc[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        if (AdminData != null)
        {
          referrableObject = AdminData[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        if (Introduction != null)
        {
          referrableObject = Introduction[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }

        // Annotations is queried directly, with no null check, unlike the single optional members
        // above.
        referrableObject = Annotations[shortName];
        if (referrableObject != null)
        {
          return referrableObject;
        }
        if (VariationPoint != null)
        {
          referrableObject = VariationPoint[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        // Returns null when no searched child resolves the name. The reference members and the
        // certificate collection are not searched.
        return null;
      }
    }
    #endregion

    #region Create child factory methods

    /// <summary>
    /// Creates a child object.
    /// </summary>
    /// <returns>If successful, the created object, otherwise null is returned.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any existing variation point. Assigning through the property sets the new
      // object's parent. The caller receives the instance now stored.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }
    #endregion

    #region Visitor

    /// <summary>
    /// AcceptVisitor support for the visitor pattern.
    /// </summary>
    /// <param name="visitor">Visitor object implementing concrete operation.</param>
    /// <param name="role">Current navigation information (optional).</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
      // A deleted object is skipped together with its whole subtree, and the visitor is never
      // called for it.
      if (IsDeleted)
      {
        return;
      }
      // This object is visited at the current level, and its children are visited one level
      // deeper. For example, with MaxLevel 0 this object is visited, the level becomes 1, every
      // check below fails, and no child is visited.
      visitor.Visit(this, role);
      visitor.CurrentLevel++;

      // Each child re-checks the depth limit on its own. A nested visit that changes CurrentLevel
      // can therefore affect the members visited after it.
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ShortNameFragments.Count > 0)
        {
          ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (LongName != null)
        {
          ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Desc != null)
        {
          ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (AdminData != null)
        {
          ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Introduction != null)
        {
          ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (Annotations.Count > 0)
        {
          ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (VariationPoint != null)
        {
          ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // The getter creates the reference on first read, so this test always passes. The
        // reference is visited even when it has no target.
        if (ProviderSoftwareClusterRef != null)
        {
          ((IAutosarObjectBase)ProviderSoftwareClusterRef).AcceptVisitor(visitor, "ProviderSoftwareClusterRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (RequesterSoftwareClusterRef != null)
        {
          ((IAutosarObjectBase)RequesterSoftwareClusterRef).AcceptVisitor(visitor, "RequesterSoftwareClusterRef");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // An empty certificate collection is not visited, unlike the lazily created single
        // references.
        if (CryptoServiceCertificateRefs.Count > 0)
        {
          ((IAutosarObjectBase)CryptoServiceCertificateRefs).AcceptVisitor(visitor, "CryptoServiceCertificateRefs");
        }
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (ServiceInstanceRef != null)
        {
          ((IAutosarObjectBase)ServiceInstanceRef).AcceptVisitor(visitor, "ServiceInstanceRef");
        }
      }

      // Restores the level so that the caller's remaining siblings are visited at the correct
      // depth.
      visitor.CurrentLevel--; 
    }
    #endregion

    #region ITypeDescriptive Members

    /// <summary>
    /// Gets the valid type descriptor for this class.
    /// </summary>
    /// <value>Returns the static ITypeDescriptor instance.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once and cached in the static field. Every later call returns the same descriptor.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (DiagnosticAuthTransmitCertificateMapping));
          _typeDescriptor.XsdName = "DIAGNOSTIC-AUTH-TRANSMIT-CERTIFICATE-MAPPING";
          _typeDescriptor.QualifiedName = "DiagnosticAuthTransmitCertificateMapping";
          _typeDescriptor.Description = "This meta-class represents the ability to associate a CryptoServiceCertificate with a DiagnosticAuthCertificateEvaluation with the purpose to configure the evaluation of the certificate.";
          _typeDescriptor.RecommendedPackage = "DiagnosticMappings";
          // Links to the base class descriptor so that inherited properties can be resolved
          // through it.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Lists every interface descriptor the class realizes, from the specific mapping
          // interface down to the base object interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthTransmitCertificateMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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
          // Property descriptors are looked up by name in the interface helper descriptors, so
          // these keys must match the names used there. The descriptor objects held by those
          // helpers are reused here.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["ProviderSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor.PropertyDescriptors["RequesterSoftwareClusterRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthTransmitCertificateMappingHelper.TypeDescriptor.PropertyDescriptors["CryptoServiceCertificateRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticAuthTransmitCertificateMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// This method is overridden from the base class.
    /// </summary>
    /// <returns>Returns the static ITypeDescriptor instance.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the static descriptor, so all instances report the same one.
      return TypeDescriptor;
    }
    #endregion

    #region IHasPropertyInfo Members

    /// <summary>
    /// Gets a property value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="found">True if the property is found.</param>
    /// <returns>Returns the value associated with the specified property name.</returns>
    /// <remarks>Regard that this operation may not check the found index for null.</remarks>
    public override object GetPropertyValue(string propertyName, ref bool found)
      {
      // Inherited properties are resolved by the base class first. The names below are checked
      // only if the base did not find the property.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      // Names are compared with ordinal, case-sensitive equality, so "variationPoint" is not
      // recognized.
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }

      if (propertyName == "ProviderSoftwareClusterRef")
      {
        found = true;
        // Reading a reference property through this method also creates it, in the same way as the
        // property getter.
        return ProviderSoftwareClusterRef;
      }

      if (propertyName == "RequesterSoftwareClusterRef")
      {
        found = true;
        return RequesterSoftwareClusterRef;
      }

      if (propertyName == "CryptoServiceCertificateRefs")
      {
        found = true;
        return CryptoServiceCertificateRefs;
      }

      if (propertyName == "ServiceInstanceRef")
      {
        found = true;
        return ServiceInstanceRef;
      }

      // An unknown name reports found as false and returns null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property value.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>Returns false if the property name is unknown.</returns>
    /// <exception cref="AutosarArgumentOutOfRangeException">The given property is readonly.</exception>
    /// <remarks>Regard that this operation may not check the assigned value for null.</remarks>
    public override bool SetPropertyValue(string propertyName, object value)
      {
      // The base class handles inherited properties first. A true result from it ends the call.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // The as cast turns a value of the wrong type into null, which clears the variation point
        // instead of throwing.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "ProviderSoftwareClusterRef")
      {
          // Single references cannot be replaced by name. Callers change the object returned by
          // the getter instead.
          throw new AutosarArgumentOutOfRangeException("Object reference property " +
          "'DiagnosticAuthTransmitCertificateMapping.ProviderSoftwareClusterRef' is readonly.");
      }

      if (propertyName == "RequesterSoftwareClusterRef")
      {
          throw new AutosarArgumentOutOfRangeException("Object reference property " +
          "'DiagnosticAuthTransmitCertificateMapping.RequesterSoftwareClusterRef' is readonly.");
      }

      if (propertyName == "CryptoServiceCertificateRefs")
      {
        // Replace semantics: existing entries are removed and then each supplied reference is
        // added in enumeration order.
        CryptoServiceCertificateRefs.Clear();
        foreach(ICryptoServiceCertificateObjectRef newValue in
        (value as IEnumerable<ICryptoServiceCertificateObjectRef>))
        {
          CryptoServiceCertificateRefs.Add(newValue);
        }
        return true;
      }

      if (propertyName == "ServiceInstanceRef")
      {
          throw new AutosarArgumentOutOfRangeException("Object reference property " +
          "'DiagnosticAuthTransmitCertificateMapping.ServiceInstanceRef' is readonly.");
      }

      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }
    #endregion

    #region IAutosarObject Members

    /// <summary>
    /// This method is overridden from the base class.
    /// </summary>
    /// <param name="objectToBeDeleted">Interface IAutosarObjectBase, which identifies the object that must be deleted.</param>
    /// <exception cref="ArgumentOutOfRangeException">Object to be deleted is not contained by the parent.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target's own children are deleted first and then it is flagged. This happens before
      // ownership is checked, so an object that turns out not to be a child is still cleared and
      // flagged before the exception below.
      if (objectToBeDeleted != null)
      {
          objectToBeDeleted.DeleteChild(null);
          objectToBeDeleted.IsDeleted = true;
      }


      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
      {
        // Single members are matched by reference equality and removed by setting the property to
        // null.
        LongName = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }

      if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }

      // A matching certificate reference is removed through the collection's own DeleteChild.
      if ((objectToBeDeleted == null) || CryptoServiceCertificateRefs.Contains(objectToBeDeleted as ICryptoServiceCertificateObjectRef))
      {
        ((IAutosarObjectBase)CryptoServiceCertificateRefs).DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The null-argument path ends here, after the variation point is cleared, so it never
      // reaches the exception.
      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }

      // Reached when the object is none of the children listed above. The single reference
      // properties are not handled here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// This method is overridden from the base class.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Inherited elements are written first. The order below must stay in line with
      // ReadElementsFromXml, which expects the same sequence.
      base.WriteElementsAsXml(xmlWriter);

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // A reference is written only when it has a non-empty TargetPath. A reference created merely
      // by reading the getter produces no element.
      if ((ProviderSoftwareClusterRef != null) && (!string.IsNullOrEmpty(ProviderSoftwareClusterRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("PROVIDER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ProviderSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if ((RequesterSoftwareClusterRef != null) && (!string.IsNullOrEmpty(RequesterSoftwareClusterRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("REQUESTER-SOFTWARE-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
        RequesterSoftwareClusterRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Writes a wrapper element with one child element per reference. The wrapper is omitted
      // entirely when the collection is empty.
      if (CryptoServiceCertificateRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CRYPTO-SERVICE-CERTIFICATE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ICryptoServiceCertificateObjectRef item in CryptoServiceCertificateRefs)
        {
          xmlWriter.WriteStartElement("CRYPTO-SERVICE-CERTIFICATE-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if ((ServiceInstanceRef != null) && (!string.IsNullOrEmpty(ServiceInstanceRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        ServiceInstanceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// This method is overridden from the base class.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class consumes the inherited elements. Each block below then tests for its own
      // element in the fixed order, so an element that appears out of order is not consumed by
      // that block.
      base.ReadElementsFromXml(xmlReader);

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // Creates and attaches a fresh variation point. Its contents are then read from the
        // current element.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances the reader so that the next check sees the following node.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PROVIDER-SOFTWARE-CLUSTER-REF"))
      {
        // Reads into the lazily created reference. The getter guarantees it exists.
        ProviderSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REQUESTER-SOFTWARE-CLUSTER-REF"))
      {
        RequesterSoftwareClusterRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CRYPTO-SERVICE-CERTIFICATE-REFS"))
      {
        // A self-closing wrapper has no children and no end tag, so the loop is skipped. The Read
        // call after the loop then moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CRYPTO-SERVICE-CERTIFICATE-REF"))
            {
              // AddNew appends a reference to the collection, which is then filled from the
              // current element.
              CryptoServiceCertificateRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CRYPTO-SERVICE-CERTIFICATE-REFS"))
            {
              // The closing wrapper tag ends the loop. The reader is left on that end tag.
              break;
            }
            else
            {
              // Any other node, such as whitespace, a comment or an unknown element, goes to the
              // handler. The loop moves on only as far as the handler advances the reader.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CRYPTO-SERVICE-CERTIFICATE-REFS");
              continue;
            }
          }
        }
        // Moves past the end tag, or past the self-closing element, so the next check starts on
        // the following node.
        xmlReader.Read();
      }

      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-INSTANCE-REF"))
      {
        // The service instance reference comes last. Any element after it is left for the caller
        // to handle.
        ServiceInstanceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }
    #endregion
  }
}
