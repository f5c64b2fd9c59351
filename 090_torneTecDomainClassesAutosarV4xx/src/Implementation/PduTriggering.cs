/*
 * Models one PDU triggering as an object tree and lets it be looked up by short name, walked by a
 * visitor, read and written by property name, have children deleted, and be written to or read
 * from XML. Its collection and reference children are created lazily by their getters and owned
 * with this object as parent; the variation point is the only child that stays null until it is
 * set. Serialization calls the base class first and then handles the own elements in one fixed
 * order, and the reader checks each element only once in that same order. Because of this, the
 * write order and the read order must stay identical.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The PduTriggering describes on which channel the IPdu is transmitted. The Pdu routing by the PduR is only allowed for subclasses of IPdu.
  /// 
  /// Depending on its relation to entities such channels and clusters it can be unambiguously deduced whether a fan-out is handled by the Pdu router or the 
  /// Bus Interface. If the fan-out is specified between different clusters it shall be handled by the Pdu Router. If the 
  /// fan-out is specified between different channels of the same cluster it shall be handled by the Bus Interface.
  /// </summary>
  [ComVisible(false)]
  [SupportedAutosarRelease(Release = AutosarReleaseEnum.R0_0_0_Unknown)]
  [SupportedAutosarRelease(Release = AutosarReleaseEnum.R4_0_3)]
	[SupportedAutosarRelease(Release = AutosarReleaseEnum.R4_3_0)]
	[SupportedAutosarRelease(Release = AutosarReleaseEnum.R4_4_0)]
	[SupportedAutosarRelease(Release = AutosarReleaseEnum.R4_5_0)]
	[SupportedAutosarRelease(Release = AutosarReleaseEnum.R19_03)]
	[SupportedAutosarRelease(Release = AutosarReleaseEnum.R19_11)]
	[SupportedAutosarRelease(Release = AutosarReleaseEnum.R20_11)]
  public class PduTriggering : AutosarIdentifiableObject, IPduTriggering
  {
    /// <summary>
    /// Backing fields for the child objects. Each stays null until its getter first runs; only the
    /// variation point is filled by assignment instead of by its getter.
    /// </summary>
    private IIPduPortObjectRefCollection _iPduPortRefs;
    private IfPduObjectRef _iPduRef;
    private IISignalTriggeringRefConditionalCollection _iSignalTriggerings;
    private ISecOcCryptoServiceMappingObjectRef _secOcCryptoMappingRef;
    private ITriggerIPduSendConditionCollection _triggerIPduSendConditions;
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public PduTriggering()
    {
    }

    /// <summary>
    /// Constructor which sets the parent element.
    /// </summary>
    /// <param name="parent">Parent of this object.</param>
    public PduTriggering(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor which sets the name.
    /// </summary>
    /// <param name="shortName">Short name of this object.</param>
    public PduTriggering(string shortName) : base(shortName)
    {
    }

    public IIPduPortObjectRefCollection IPduPortRefs
    {
      get
      {
        // Created on first access with this object as parent, so the getter never returns null.
        // The visitor, serializer and indexer all call it, so they allocate an empty collection if
        // none exists yet.
        if (_iPduPortRefs == null)
        {
          _iPduPortRefs = new IPduPortObjectRefCollection(this);
        }
        return _iPduPortRefs;
      }
    }

    public IfPduObjectRef IPduRef
    {
      get
      {
        if (_iPduRef == null)
        {
          // The reference object is created once and then reused. Its getter never returns null,
          // so the null checks in the visitor and the writer always pass, and only the target path
          // decides whether it is written.
          _iPduRef = new PduObjectRef(this);
        }
        return _iPduRef;
      }
    }

    public IISignalTriggeringRefConditionalCollection ISignalTriggerings
    {
      get
      {
        // Lazily created like the other collections. The name indexer reaches this getter on every
        // lookup that falls through to it.
        if (_iSignalTriggerings == null)
        {
          _iSignalTriggerings = new ISignalTriggeringRefConditionalCollection(this);
        }
        return _iSignalTriggerings;
      }
    }

    /// <summary>
    /// This defines the mapping between the SecOCCryptoProps and the type of PDU.
    /// </summary>
    public ISecOcCryptoServiceMappingObjectRef SecOcCryptoMappingRef
    {
      get
      {
        if (_secOcCryptoMappingRef == null)
        {
          // Created on first access with this object as parent, the same as IPduRef. The XML
          // reader later fills this instance instead of replacing it.
          _secOcCryptoMappingRef = new SecOcCryptoServiceMappingObjectRef(this);
        }
        return _secOcCryptoMappingRef;
      }
    }

    public ITriggerIPduSendConditionCollection TriggerIPduSendConditions
    {
      get
      {
        if (_triggerIPduSendConditions == null)
        {
          // Lazily created with this object as parent; an empty collection is neither visited nor
          // written.
          _triggerIPduSendConditions = new TriggerIPduSendConditionCollection(this);
        }
        return _triggerIPduSendConditions;
      }
    }

    public IVariationPoint VariationPoint
    {
      // Not lazily created, so callers and the indexer must allow for null.
      get { return _variationPoint; }
      set
      {
        // The new value replaces the old one, but the replaced object's ParentElement is not
        // touched; only a non-null new value is re-parented to this object.
        _variationPoint = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Refers directly or indirectly to an AUTOSAR element (identifiable or non-identifiable element) using its "shortName" and/or its 
    /// role (shortname of its parent element).
    /// </summary>
    /// <param name="shortName">
    /// Shortname of the AUTOSAR element.
    /// </param>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Searches the containers in a fixed order: Desc, AdminData, Introduction, Annotations,
        // ISignalTriggerings, then VariationPoint, and the first non-null match wins. For example,
        // if Desc and a signal triggering both resolve "X", the Desc result is returned. Port
        // refs, send conditions and the two references are not searched.
        if (this.Desc != null)
        {
          result = this.Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.AdminData != null)
        {
          result = this.AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (this.Introduction != null)
        {
          result = this.Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Annotations is read without a null check, so this lookup relies on the base class always
        // supplying a collection.
        result = this.Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        // Reading the property here creates an empty collection when none exists, so even a failed
        // lookup can allocate.
        result = this.ISignalTriggerings[shortName];
        if (result != null)
        {
          return result;
        }
        if (this.VariationPoint != null)
        {
          result = this.VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Reached when no container resolves the name, including when the optional containers are
        // null.
        return null;
      }
    }

    /// <summary>
    /// Create an object and initialize it to be of that type.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      // Goes through the property setter, so the new object gets this object as its parent and
      // replaces any existing variation point.
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }

    /// <param name="visitor">Visitor of AUTOSAR elements.</param>
    override public void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped; the visitor is not called at all.
      if (this.IsDeleted)
        return;
      visitor.Visit(this, role);
      // The level is raised before the children and lowered at the end, so each child is compared
      // at depth + 1 and siblings of this object see the original level again. For example, with
      // CurrentLevel 0 and MaxLevel 0, only this object is visited and every child check fails.
      ++visitor.CurrentLevel;
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) 
        ((AutosarObjectCollection<IShortNameFragment>)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) 
        this.LongName.AcceptVisitor(visitor, "LongName");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) 
        this.Desc.AcceptVisitor(visitor, "Desc");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) 
        this.AdminData.AcceptVisitor(visitor, "AdminData");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) 
        this.Introduction.AcceptVisitor(visitor, "Introduction");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) 
        ((AutosarObjectCollection<IAnnotation>)this.Annotations).AcceptVisitor(visitor, "Annotations");
      // Reading Count through the getter creates an empty collection if none exists, and the Count
      // check keeps empty collections out of the visit.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.IPduPortRefs.Count > 0) 
        ((AutosarObjectCollection<IIPduPortObjectRef>)this.IPduPortRefs).AcceptVisitor(visitor, "IPduPortRefs");
      // IPduRef is never null here, so it is visited whenever the level allows, even with an empty
      // target path.
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.IPduRef != null) 
        this.IPduRef.AcceptVisitor(visitor, "IPduRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.ISignalTriggerings.Count > 0) 
        ((AutosarObjectCollection<IISignalTriggeringRefConditional>)this.ISignalTriggerings).AcceptVisitor(visitor, "ISignalTriggerings");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.SecOcCryptoMappingRef != null) 
        this.SecOcCryptoMappingRef.AcceptVisitor(visitor, "SecOcCryptoMappingRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.TriggerIPduSendConditions.Count > 0) 
        ((AutosarObjectCollection<ITriggerIPduSendCondition>)this.TriggerIPduSendConditions).AcceptVisitor(visitor, "TriggerIPduSendConditions");
      if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) 
        this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      --visitor.CurrentLevel;
    }

    /// <summary>
    /// Cached descriptor shared by every instance, built on the first read of TypeDescriptor and
    /// returned as-is afterward.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The base descriptor links this type to AutosarIdentifiableObject, so inherited
          // properties come from that chain and are not repeated below.
          _typeDescriptor = new TypeDescriptor(typeof(PduTriggering))
          {
            XsdName = "PDU-TRIGGERING",
            QualifiedName = "PduTriggering",
            Description = @"The PduTriggering describes on which channel the IPdu is transmitted. The Pdu routing by the PduR is only allowed for subclasses of IPdu. Depending on its relation to entities such channels and clusters it can be unambiguously deduced whether a fan-out is handled by the Pdu router or the Bus Interface. If the fan-out is specified between different clusters it shall be handled by the Pdu Router. If the fan-out is specified between different channels of the same cluster it shall be handled by the Bus Interface.",
            BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
						LifeCycleStatus = "valid"
          };
          // Lists every interface this type realizes, including inherited ones such as IReferrable
          // and IAutosarObject.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduTriggeringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // The property descriptors are taken by name from the interface helpers rather than
          // built here, so a renamed key in a helper would fail at this lookup.
          _typeDescriptor.PropertyDescriptors.Add(IPduTriggeringHelper.TypeDescriptor.PropertyDescriptors["IPduPortRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduTriggeringHelper.TypeDescriptor.PropertyDescriptors["IPduRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduTriggeringHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggerings"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduTriggeringHelper.TypeDescriptor.PropertyDescriptors["SecOcCryptoMappingRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IPduTriggeringHelper.TypeDescriptor.PropertyDescriptors["TriggerIPduSendConditions"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
        }
        return _typeDescriptor;
      }
    }

    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the static descriptor, so all instances report the same object.
      return TypeDescriptor;
    }

    /// <param name="propertyName">The 'AUTOSAR' name of the property.</param>
    /// <param name="found">Optional parameter. If specified, indicates whether the property was found.</param>
    /// <returns>The value of this property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class is asked first, so an inherited property with the same name always wins
      // over the names below.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found) 
        return result;
      // Collection and reference properties return the live, lazily created child objects; no copy
      // is made.
      if (propertyName == "IPduPortRefs")
      {
        found = true;
        return this.IPduPortRefs;
      }
      if (propertyName == "IPduRef")
      {
        found = true;
        return this.IPduRef;
      }
      if (propertyName == "ISignalTriggerings")
      {
        found = true;
        return this.ISignalTriggerings;
      }
      if (propertyName == "SecOcCryptoMappingRef")
      {
        found = true;
        return this.SecOcCryptoMappingRef;
      }
      if (propertyName == "TriggerIPduSendConditions")
      {
        found = true;
        return this.TriggerIPduSendConditions;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return this.VariationPoint;
      }
      // Unknown names report found as false and return null, so callers must check found to tell
      // "absent" from "null value".
      found = false;
      return null;
    }

    /// <param name="propertyName">The 'AUTOSAR' name of the property.</param>
    /// <param name="value">The new value of this property.</param>
    /// <returns>
    /// True if the value of the property could be set or already has the correct value
    /// False, otherwise.
    /// </returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Inherited properties are handled by the base class; a true result from it ends the call.
      if (base.SetPropertyValue(propertyName, value)) 
        return true;
      if (propertyName == "IPduPortRefs")
      {
        // reset the object list
        this.IPduPortRefs.Clear();
        IEnumerable<IIPduPortObjectRef> col = value as IEnumerable<IIPduPortObjectRef>;
        IEnumerator<IIPduPortObjectRef> enumerator = col.GetEnumerator();
        while(enumerator.MoveNext())
        {
          IIPduPortObjectRef v = enumerator.Current;
          this.IPduPortRefs.Add(v);
        }
      }
      else if (propertyName == "IPduRef")
      {
        // References are changed through their own objects and not by replacement, so setting them
        // by name always throws.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PduTriggering.IPduRef' is readonly.");
      }
      else if (propertyName == "ISignalTriggerings")
      {
        // reset the object list
        this.ISignalTriggerings.Clear();
        IEnumerable<IISignalTriggeringRefConditional> col = value as IEnumerable<IISignalTriggeringRefConditional>;
        IEnumerator<IISignalTriggeringRefConditional> enumerator = col.GetEnumerator();
        while(enumerator.MoveNext())
        {
          IISignalTriggeringRefConditional v = enumerator.Current;
          this.ISignalTriggerings.Add(v);
        }
      }
      else if (propertyName == "SecOcCryptoMappingRef")
      {
        // Read-only like IPduRef; there is no way to set this reference by name.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'PduTriggering.SecOcCryptoMappingRef' is readonly.");
      }
      else if (propertyName == "TriggerIPduSendConditions")
      {
        // reset the object list
        this.TriggerIPduSendConditions.Clear();
        IEnumerable<ITriggerIPduSendCondition> col = value as IEnumerable<ITriggerIPduSendCondition>;
        IEnumerator<ITriggerIPduSendCondition> enumerator = col.GetEnumerator();
        while(enumerator.MoveNext())
        {
          ITriggerIPduSendCondition v = enumerator.Current;
          this.TriggerIPduSendConditions.Add(v);
        }
      }
      else if (propertyName == "VariationPoint")
      {
        // The value goes through the setter, so it is re-parented. A value that is not an
        // IVariationPoint becomes null and clears the property.
        this.VariationPoint = value as IVariationPoint;
        return true;
      }
      else
        return false;
      // Only the three collection branches reach this line.
      return true;
    }

    #region DeleteChild
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // The child's own subtree is removed first: passing null tells the child to delete all of
        // its children. The child is then flagged as deleted.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // For a null argument, the whole short-name fragment collection is told to delete its
        // children.
        this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
      if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        this.Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // A non-null object is matched only by the first container that holds it, in this order, and
      // the search stops there.
      if (objectToBeDeleted == null || this.ISignalTriggerings.Contains(objectToBeDeleted as IISignalTriggeringRefConditional))
      {
        this.ISignalTriggerings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || this.TriggerIPduSendConditions.Contains(objectToBeDeleted as ITriggerIPduSendCondition))
      {
        this.TriggerIPduSendConditions.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This collection is checked after the send conditions, unlike its place in the
      // serialization order; the order matters only for objects held in more than one container.
      if (objectToBeDeleted == null || this.IPduPortRefs.Contains(objectToBeDeleted as IIPduPortObjectRef))
      {
        this.IPduPortRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // This last branch returns for null as well, so a null argument never reaches the exception.
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null;
        return;
      }
      // Reached by a non-null object that no container holds. IPduRef and SecOcCryptoMappingRef
      // are not checked above, so passing either of them also ends here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }
    #endregion

    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes the inherited elements first. The elements below must follow in the
      // same order that ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      // Empty collections write no wrapper element at all, so a round trip does not produce empty
      // tags.
      if (this.IPduPortRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("I-PDU-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IIPduPortObjectRef item in this.IPduPortRefs)
        {
          xmlWriter.WriteStartElement("I-PDU-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // IPduRef is never null, so the target path is what decides: a reference with a null or
      // empty path is left out.
      if (this.IPduRef != null 
        && !string.IsNullOrEmpty(this.IPduRef.TargetPath)
        )
      {
        xmlWriter.WriteStartElement("I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.IPduRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.ISignalTriggerings.Count > 0)
      {
        xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
        // The loop variable is the concrete class, so every item in the collection must be a
        // ISignalTriggeringRefConditional instance or the cast in the foreach throws.
        foreach (ISignalTriggeringRefConditional item in this.ISignalTriggerings)
        {
          xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Written only when its target path is non-empty, the same as IPduRef.
      if (this.SecOcCryptoMappingRef != null 
        && !string.IsNullOrEmpty(this.SecOcCryptoMappingRef.TargetPath)
        )
      {
        xmlWriter.WriteStartElement("SEC-OC-CRYPTO-MAPPING-REF", XmlFormatHelpers.ArNamespaceUrl);
        this.SecOcCryptoMappingRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.TriggerIPduSendConditions.Count > 0)
      {
        xmlWriter.WriteStartElement("TRIGGER-I-PDU-SEND-CONDITIONS", XmlFormatHelpers.ArNamespaceUrl);
        // As above, every item must be the concrete TriggerIPduSendCondition class.
        foreach (TriggerIPduSendCondition item in this.TriggerIPduSendConditions)
        {
          xmlWriter.WriteStartElement("TRIGGER-I-PDU-SEND-CONDITION", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The variation point is written only when one has been set.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // The base class reads the inherited elements and leaves the reader on the next node. Each
      // block below runs only if that node is its element, so missing elements are skipped and an
      // element out of order is not consumed here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "I-PDU-PORT-REFS"
        )
      {
        // An empty element such as <I-PDU-PORT-REFS/> has no children and no end tag, so the loop
        // is skipped and the Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Moves from the start tag to the first child node.
          xmlReader.Read();
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element
              && xmlReader.LocalName == "I-PDU-PORT-REF"
              )
            {
              // Each item reads its own content. The following Read assumes ReadFromXml leaves the
              // reader on that item's last node and moves on to the next sibling.
              this.IPduPortRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement
              && xmlReader.LocalName == "I-PDU-PORT-REFS"
              )
            {
              break;
            }
            else
            {
              // Any other node is handed to the shared handler with the container name for
              // context.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-PDU-PORT-REFS");
            }
          }
        }
        // Moves past the end tag, or past the empty element, onto the next sibling.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "I-PDU-REF"
        )
      {
        // Fills the existing reference object instead of creating a new one.
        this.IPduRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS"
        )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element
              && xmlReader.LocalName == "I-SIGNAL-TRIGGERING-REF-CONDITIONAL"
              )
            {
              // Same pattern as the port refs: one new item per child element until the matching
              // end tag.
              this.ISignalTriggerings.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement
              && xmlReader.LocalName == "I-SIGNAL-TRIGGERINGS"
              )
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-TRIGGERINGS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "SEC-OC-CRYPTO-MAPPING-REF"
        )
      {
        // Reuses the lazily created reference, as with IPduRef.
        this.SecOcCryptoMappingRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "TRIGGER-I-PDU-SEND-CONDITIONS"
        )
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          for (; ; )
          {
            if (xmlReader.NodeType == XmlNodeType.Element
              && xmlReader.LocalName == "TRIGGER-I-PDU-SEND-CONDITION"
              )
            {
              // One new send condition per child element, read in document order.
              this.TriggerIPduSendConditions.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement
              && xmlReader.LocalName == "TRIGGER-I-PDU-SEND-CONDITIONS"
              )
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRIGGER-I-PDU-SEND-CONDITIONS");
            }
          }
        }
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element
        && xmlReader.LocalName == "VARIATION-POINT"
        )
      {
        // A new variation point replaces any existing one and is parented to this object before it
        // reads its content.
        this.VariationPoint = this.CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        // Leaves the reader on the node after the variation point, which is the last element this
        // type reads.
        xmlReader.Read();
      }
    }
  }
}
