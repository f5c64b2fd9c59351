/*
 * Models a named set of secure-communication properties. On top of the identifiable-object members
 * of its base class, it owns two child lists, authentication and freshness properties, and an
 * optional variation point. Both lists are created on first access with this set as parent, so
 * code here can read them without null checks. The indexer searches children by short name,
 * AcceptVisitor descends with a depth limit, and DeleteChild detaches one child or all of them.
 * The property and XML methods map member names and AUTOSAR element names onto these members once
 * the base class has had its turn.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  public partial class SecureCommunicationPropsSet : AutosarIdentifiableObject, ISecureCommunicationPropsSet
  {

    #region ISecureCommunicationPropsSet Members

    /// <summary>
    /// Optional variation point. The setter makes this set its parent, which needs the value to
    /// implement IAutosarObjectBase; null just clears it.
    /// </summary>
    IVariationPoint _variationPoint;
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set
      {
        _variationPoint = value;
        if (value != null)
        {
          ((IAutosarObjectBase) value).ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Created on first read with this set as parent, so the property never returns null. Any read
    /// creates an empty list, including the Count checks in the visitor and writer.
    /// </summary>
    ISecureCommunicationAuthenticationPropsCollection _authenticationPropss = null;
    public ISecureCommunicationAuthenticationPropsCollection AuthenticationPropss
    {
      get { if (_authenticationPropss == null) _authenticationPropss = new SecureCommunicationAuthenticationPropsCollection(this); return _authenticationPropss; }
    }

    /// <summary>
    /// Freshness list, created on first read in the same way as the authentication list.
    /// </summary>
    ISecureCommunicationFreshnessPropsCollection _freshnessPropss = null;
    public ISecureCommunicationFreshnessPropsCollection FreshnessPropss
    {
      get { if (_freshnessPropss == null) _freshnessPropss = new SecureCommunicationFreshnessPropsCollection(this); return _freshnessPropss; }
    }
    #endregion

    #region Custom Code

    #region IAutosarObjectBase Members

    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Returns the first non-null match, searching authentication props, freshness props, Desc,
        // AdminData, Introduction, Annotations and then the variation point. Null optional members
        // are skipped, and no match gives null. A short name found in both lists resolves to the
        // authentication entry.
        IAutosarReferrableObject obj = null;
        obj = AuthenticationPropss[shortName];
        if (obj != null) return obj;
        obj = FreshnessPropss[shortName];
        if (obj != null) return obj;
        if (Desc != null)
        {
          obj = (Desc as IAutosarObject)[shortName];
          if (obj != null) return obj;
        }
        if (AdminData != null)
        {
          obj = (AdminData as IAutosarObject)[shortName];
          if (obj != null) return obj;
        }
        if (Introduction != null)
        {
          obj = (Introduction as IAutosarObject)[shortName];
          if (obj != null) return obj;
        }
        obj = Annotations[shortName];
        if (obj != null) return obj;
        if (VariationPoint != null)
        {
          obj = (VariationPoint as IAutosarObject)[shortName];
          if (obj != null) return obj;
        }
        return null;
      }
    }
    #endregion

    public IVariationPoint CreateVariationPoint()
    {
      // Replaces any current variation point with a new one from the factory; the setter makes
      // this set its parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #region GenericVisitor
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted) return;
      visitor.Visit(this, role);
      // Children are one level deeper, and each is visited only while CurrentLevel does not exceed
      // MaxLevel. For example, entering with CurrentLevel 0 and MaxLevel 0 raises it to 1, so no
      // child is visited. Empty lists and null members are skipped.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (ShortNameFragments.Count > 0) (ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (LongName != null) (LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Desc != null) (Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (AdminData != null) (AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Introduction != null) (Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (Annotations.Count > 0) (Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (VariationPoint != null) (VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (AuthenticationPropss.Count > 0) (AuthenticationPropss as IAutosarObjectBase).AcceptVisitor(visitor, "AuthenticationPropss");
      if (visitor.CurrentLevel <= visitor.MaxLevel)
        if (FreshnessPropss.Count > 0) (FreshnessPropss as IAutosarObjectBase).AcceptVisitor(visitor, "FreshnessPropss");
      // Restores the level, so the caller's next sibling is judged at the same depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #endregion

    #region ITypeDescriptor implementation
    /// <summary>
    /// Built once on first access and cached here. The base descriptor is
    /// AutosarIdentifiableObject's, and only this class's three members are added as property
    /// descriptors below.
    /// </summary>
    static ITypeDescriptor _typeDescriptor = null;
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(
              typeof (SecureCommunicationPropsSet));
          _typeDescriptor.XsdName = "SECURE-COMMUNICATION-PROPS-SET";
          _typeDescriptor.QualifiedName = "SecureCommunicationPropsSet";
          _typeDescriptor.Description =  /*cont*/  "Collection of properties used to configure SecuredIPdus.";
          _typeDescriptor.RecommendedPackage = "SecureCommunicationPropsSet";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationPropsSetHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsSetHelper.TypeDescriptor.PropertyDescriptors["AuthenticationPropss"]);
          _typeDescriptor.PropertyDescriptors.Add(ISecureCommunicationPropsSetHelper.TypeDescriptor.PropertyDescriptors["FreshnessPropss"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Base members are resolved first. The lists come back as the live collection objects, so
      // callers that change them change this set.
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found) return obj;

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      else if (propertyName == "AuthenticationPropss")
      {
        found = true;
        return AuthenticationPropss;
      }
      else if (propertyName == "FreshnessPropss")
      {
        found = true;
        return FreshnessPropss;
      }

      found = false;
      return null;
    }
    /// <summary>
    /// Returns true only when the base class or one of the branches below handled the name.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value))
        return true;

      // The value goes through an as-cast, so a value that is not an IVariationPoint clears the
      // variation point.
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "AuthenticationPropss")
      {
        // The list is emptied before the new items are added, so the value replaces the contents
        // rather than extending them. The value must enumerate
        // ISecureCommunicationAuthenticationProps.
        AuthenticationPropss.Clear();
        foreach (ISecureCommunicationAuthenticationProps item in value as IEnumerable<ISecureCommunicationAuthenticationProps>)
        {
          AuthenticationPropss.Add(item);
        }
        return true;
      }
      if (propertyName == "FreshnessPropss")
      {
        // Same replace-all step for the freshness list.
        FreshnessPropss.Clear();
        foreach (ISecureCommunicationFreshnessProps item in value as IEnumerable<ISecureCommunicationFreshnessProps>)
        {
          FreshnessPropss.Add(item);
        }
        return true;
      }
      // Reached only when no branch above handled the name.
      return false;
    }

    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A non-null child first clears its own children through DeleteChild(null) and is flagged
      // deleted. The branches below then find the slot that holds it, clear it and return.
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
      if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AuthenticationPropss.Contains(objectToBeDeleted as ISecureCommunicationAuthenticationProps))
      {
        AuthenticationPropss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // The freshness branch comes last. A match or a null argument ends here, and a non-null
      // object found in no slot throws.
      if (objectToBeDeleted == null || FreshnessPropss.Contains(objectToBeDeleted as ISecureCommunicationFreshnessProps))
      {
        FreshnessPropss.DeleteChild(objectToBeDeleted);
      }
      else
      {
        throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion

    #region IXmlFormat Members

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Base elements come first, then the variation point and the two lists in this order. Each
      // list is written inside its wrapper element only when it has items, and each item must be
      // the concrete class named in the cast.
      base.WriteElementsAsXml(xmlWriter);
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (AuthenticationPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("AUTHENTICATION-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ISecureCommunicationAuthenticationProps item in AuthenticationPropss)
        {
          SecureCommunicationAuthenticationProps item2 = (SecureCommunicationAuthenticationProps) item;
          xmlWriter.WriteStartElement("SECURE-COMMUNICATION-AUTHENTICATION-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          item2.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (FreshnessPropss.Count > 0)
      {
        xmlWriter.WriteStartElement("FRESHNESS-PROPSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ISecureCommunicationFreshnessProps item in FreshnessPropss)
        {
          SecureCommunicationFreshnessProps item2 = (SecureCommunicationFreshnessProps) item;
          xmlWriter.WriteStartElement("SECURE-COMMUNICATION-FRESHNESS-PROPS", XmlFormatHelpers.ArNamespaceUrl);
          item2.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      // Each section is tested once, in the same order the writer uses, so it is read only if it
      // appears where the reader stands after the previous section.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // A new variation point is created and parented to this set before its content is read.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTHENTICATION-PROPSS")
      {
        // A self-closing wrapper holds no items, so the loop is skipped and the single Read below
        // moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            // Each matching child becomes a new list item filled from the XML. The loop ends at
            // the wrapper's end tag, and any other node goes to HandleUnexpectedXmlNode.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COMMUNICATION-AUTHENTICATION-PROPS")
            {
              ((IXmlFormat) AuthenticationPropss.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUTHENTICATION-PROPSS") break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUTHENTICATION-PROPSS");
            }
          }
        }
        // Moves past the wrapper's end tag or the empty element, so the next section test sees the
        // following sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRESHNESS-PROPSS")
      {
        // Reads the freshness list with the same pattern as the authentication list.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURE-COMMUNICATION-FRESHNESS-PROPS")
            {
              ((IXmlFormat) FreshnessPropss.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FRESHNESS-PROPSS") break;
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRESHNESS-PROPSS");
            }
          }
        }
        xmlReader.Read();
      }
    }
    #endregion

    #region Constructors and initializers

    public SecureCommunicationPropsSet() { }
    public SecureCommunicationPropsSet(IAutosarObjectBase parent) : base(parent) { }
    /// <summary>
    /// The short name is passed to the base class; the other forms pass the parent or nothing.
    /// </summary>
    public SecureCommunicationPropsSet(string shortName) : base(shortName) { }
    #endregion
  }
}
