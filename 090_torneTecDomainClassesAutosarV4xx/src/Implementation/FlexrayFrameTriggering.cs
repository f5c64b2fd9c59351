/*
 * Represents a FlexRay frame triggering in an AUTOSAR model: references to frame ports and a
 * frame, conditional PDU triggerings, an optional variation point, absolutely scheduled timings
 * and three text-valued attributes. Child collections and the frame reference are created lazily
 * by their getters with this object as parent, so reading those properties never yields null.
 * Generic access goes through the shortName indexer, the visitor walk, name-based property get and
 * set, and DeleteChild, each of which handles or defers to the base-class children before its own.
 * WriteElementsAsXml and ReadElementsFromXml emit and consume the same elements in the same fixed
 * order after the base-class elements, so the two must be changed together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  ///<summary>
  ///FlexRay specific attributes to the FrameTriggering
  ///</summary>
  public class FlexrayFrameTriggering : Implementation.AutosarIdentifiableObject, Foundation.IAutosarObject, Foundation.IAutosarObjectBase, System.IComparable, Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IFrameTriggering, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IFlexrayFrameTriggering, torneTec.DomainClasses.Autosar.V4xx.IPhysicalChannel_FrameTriggering
  {
    #region Fields

    /// <summary>
    /// These reference and collection fields stay null until first read through their properties,
    /// which create them with this object as parent.
    /// </summary>
    IFramePortObjectRefCollection _framePortRefs;
    IFrameObjectRef _frameRef;
    IPduTriggeringRefConditionalCollection _pduTriggerings;
    /// <summary>
    /// Unlike the neighbouring child fields, this one is never created on read; it stays null until
    /// assigned through VariationPoint or CreateVariationPoint.
    /// </summary>
    IVariationPoint _variationPoint;
    IFlexrayAbsolutelyScheduledTimingCollection _absolutelyScheduledTimings;
    /// <summary>
    /// The three attributes are kept as raw strings, so a value that fails its facet check is still
    /// stored; null means the element is absent, and it is then omitted from XML output.
    /// </summary>
    string _allowDynamicLSduLength;
    string _messageId;
    string _payloadPreambleIndicator;
    /// <summary>
    /// Shared by every instance and built on the first read of TypeDescriptor.
    /// </summary>
    private static Foundation.ITypeDescriptor _typeDescriptor;
    #endregion Fields
    #region Constructors

    public FlexrayFrameTriggering()
      : base()
    {
    }
    /// <summary>
    /// Only passes the owner to the base class; no field here is set, so collections are still
    /// created on first access.
    /// </summary>
    public FlexrayFrameTriggering(Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public FlexrayFrameTriggering(string shortName)
      : base(shortName)
    {
    }
    #endregion Constructors
    #region Properties

    /// <summary>
    /// Gets the collection of the frame port refs.
    /// </summary>
    public IFramePortObjectRefCollection FramePortRefs
    {
      // Never returns null: the first read creates an empty collection owned by this object, and
      // later reads, the Count checks in AcceptVisitor and XML writing all see that same instance.
      get
      {
        if (_framePortRefs == null)
        {
          _framePortRefs = new FramePortObjectRefCollection(this);
        }
        return _framePortRefs;
      }
    }
    
    /// <summary>
    /// Gets the Frame reference.
    /// </summary>
    public IFrameObjectRef FrameRef
    {
      // Because the reference object is always created here, FrameRef != null checks elsewhere
      // always pass; whether a reference is actually set is judged by its TargetPath when writing
      // XML.
      get
      {
        if (_frameRef == null)
        {
          _frameRef = new FrameObjectRef(this);
        }
        return _frameRef;
      }
    }
    
    /// <summary>
    /// Gets the collection of conditional PDU triggerings.
    /// </summary>
    public IPduTriggeringRefConditionalCollection PduTriggerings
    {
      get
      {
        if (_pduTriggerings == null)
        {
          _pduTriggerings = new PduTriggeringRefConditionalCollection(this);
        }
        return _pduTriggerings;
      }
    }
    
    /// <summary>
    /// Specification of VariationPoints and Postbuild Selectors.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      // Stores the value, then points the new child's ParentElement at this object; assigning null
      // only clears the field and leaves the previous child's parent link as it was.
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
    /// Gets the collection of the absolutely scheduled timings.
    /// </summary>
    public IFlexrayAbsolutelyScheduledTimingCollection AbsolutelyScheduledTimings
    {
      get
      {
        if (_absolutelyScheduledTimings == null)
        {
          _absolutelyScheduledTimings = new FlexrayAbsolutelyScheduledTimingCollection(this);
        }
        return _absolutelyScheduledTimings;
      }
    }
    
    /// <summary>
    /// This attribute allows to describe if the frame has a dynamic payload length.
    /// </summary>
    public string AllowDynamicLSduLength
    {
      get { return _allowDynamicLSduLength; }
      set 
      {
        // An invalid value is reported to the shared validator but not rejected: the setter still
        // stores it, so the property can hold text that failed the boolean facets.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "AllowDynamicLSduLength", value, null));
        }
        _allowDynamicLSduLength = value; 
      }
    }
    
    /// <summary>
    /// Gets or sets the message id.
    /// </summary>
    public string MessageId
    {
      get { return _messageId; }
      set 
      {
        // Same pattern as AllowDynamicLSduLength but checked against positive-integer facets; a
        // failing value such as "abc" produces a validator message and is still assigned.
        if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MessageId", value, null));
        }
        _messageId = value; 
      }
    }
    
    /// <summary>
    /// Gets or sets the payload preamble indicator.
    /// </summary>
    public string PayloadPreambleIndicator
    {
      get { return _payloadPreambleIndicator; }
      set 
      {
        // Checked with the same boolean facets; a failing value is reported under the name
        // PayloadPreambleIndicator and kept anyway.
        if (!DomainClassHelpers.CheckBooleanFacets(value))
        {
          FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PayloadPreambleIndicator", value, null));
        }
        _payloadPreambleIndicator = value; 
      }
    }
    #endregion Properties

    /// <summary>
    /// Resolves a short name by asking, in a fixed order, Desc, AdminData, Introduction,
    /// Annotations, PduTriggerings and VariationPoint, returning the first non-null hit; if two
    /// children hold the same short name, the earlier one in this order wins, and null comes back
    /// when nothing matches.
    /// </summary>
    public override Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        Foundation.IAutosarReferrableObject item;
    
        if (Desc != null)
        {
          item = ((IAutosarObject)Desc)[shortName];  
          if (item != null)
          {
            return item;
          };
    
        }
        if (this.AdminData != null)
        {
          item = ((IAutosarObject)this.AdminData)[shortName];  
          if (item != null)
          {
            return item;
          };
    
        }
        if (Introduction != null)
        {
          item = ((IAutosarObject)Introduction)[shortName];  
          if (item != null)
          {
            return item;
          };
    
        }
    
        item = Annotations[shortName];
        if (item != null)
        {
          return item;
        }    
        // No null check is needed here because the PduTriggerings getter always supplies a
        // collection.
        item = PduTriggerings[shortName];
        if (item != null)
        {
          return item;
        }    
        if (this.VariationPoint != null)
        {
          item = ((IAutosarObject)this.VariationPoint)[shortName];  
          if (item != null)
          {
            return item;
          };
    
        }
    
    
        return null;
      }
    }
    /// <summary>
    /// Replaces any existing variation point with a fresh one from the V4xx factory, going through
    /// the setter so the new child gets this object as parent, and returns it.
    /// </summary>
    public IVariationPoint CreateVariationPoint()
    {
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return this.VariationPoint;
    }
    #region Object methods
    
    /// <summary>
    /// Depth-limited walk: the visitor sees this node first, CurrentLevel is raised by one for the
    /// children and lowered again at the end. Each child group is visited only while CurrentLevel
    /// &lt;= MaxLevel; with MaxLevel 0 the level becomes 1 after the increment and no child is
    /// visited, while MaxLevel 1 lets every non-empty child through. Base-class children come
    /// first, then this class's properties in XML order.
    /// </summary>
    public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
    {
      // A node marked deleted by DeleteChild is skipped with its whole subtree, and the visitor's
      // level is left unchanged.
      if (IsDeleted)
        return;
      visitor.Visit(this, role);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ShortNameFragments.Count > 0)
        {
          ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null)
        {
          LongName.AcceptVisitor(visitor, "LongName");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null)
        {
          Desc.AcceptVisitor(visitor, "Desc");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null)
        {
          AdminData.AcceptVisitor(visitor, "AdminData");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null)
        {
          Introduction.AcceptVisitor(visitor, "Introduction");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading FramePortRefs here creates the collection if it did not exist yet, so a visit
        // can allocate empty collections as a side effect.
        if (this.FramePortRefs.Count > 0)
        {
          FramePortRefs.AcceptVisitor(visitor, "FramePortRefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.FrameRef != null)
        {
          FrameRef.AcceptVisitor(visitor, "FrameRef");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.PduTriggerings.Count > 0)
        {
          PduTriggerings.AcceptVisitor(visitor, "PduTriggerings");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null)
        {
          VariationPoint.AcceptVisitor(visitor, "VariationPoint");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AbsolutelyScheduledTimings.Count > 0)
        {
          AbsolutelyScheduledTimings.AcceptVisitor(visitor, "AbsolutelyScheduledTimings");
        }
      }
      visitor.CurrentLevel--;
    }
          
    /// <summary>
    /// Builds the metadata shared by all instances on first read: XSD element name, base
    /// descriptor, realized interfaces and property descriptors, the latter taken from the
    /// interface helper descriptors rather than created here. The property order matches the
    /// element order of WriteElementsAsXml.
    /// </summary>
    public new static Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FlexrayFrameTriggering));
          _typeDescriptor.XsdName = "FLEXRAY-FRAME-TRIGGERING";
          _typeDescriptor.QualifiedName = "FlexrayFrameTriggering";
          _typeDescriptor.Description = "FlexRay specific attributes to the FrameTriggering";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayFrameTriggeringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          _typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FramePortRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["FrameRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["PduTriggerings"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["AbsolutelyScheduledTimings"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["AllowDynamicLSduLength"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["MessageId"]);
          _typeDescriptor.PropertyDescriptors.Add(IFlexrayFrameTriggeringHelper.TypeDescriptor.PropertyDescriptors["PayloadPreambleIndicator"]);
        }
        return _typeDescriptor;
      }
    }
    
    /// <summary>
    /// Bridges the static TypeDescriptor, which hides the base one with new, to the virtual call,
    /// so a caller holding a base-typed reference still gets this class's descriptor.
    /// </summary>
    public override Foundation.ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Asks the base class first and returns its value as soon as it reports found; otherwise it
    /// matches this class's own names. An unknown name returns null with found false, while null
    /// with found true means the property exists but is unset, such as VariationPoint or MessageId.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      var val = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return val;
      switch (propertyName)
      {
      case "FramePortRefs":
        found = true;
        // Collection getters allocate on demand, so these collection cases never return null.
        return FramePortRefs;
      case "FrameRef":
        found = true;
        return FrameRef;
      case "PduTriggerings":
        found = true;
        return PduTriggerings;
      case "VariationPoint":
        found = true;
        return VariationPoint;
      case "AbsolutelyScheduledTimings":
        found = true;
        return AbsolutelyScheduledTimings;
      case "AllowDynamicLSduLength":
        found = true;
        return AllowDynamicLSduLength;
      case "MessageId":
        found = true;
        return MessageId;
      case "PayloadPreambleIndicator":
        found = true;
        return PayloadPreambleIndicator;
      }
      found = false;
      return null;
    }

    /// <summary>
    /// Returns true once the base class or a case here handles the name, false for an unknown name.
    /// Collection properties are replaced wholesale: the collection is cleared, then every item of
    /// the given sequence is added, so an empty sequence leaves it empty.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      if (base.SetPropertyValue(propertyName, value)) return true;
      switch (propertyName)
      {
      case "FramePortRefs":
        FramePortRefs.Clear();
        foreach (var item in value as IEnumerable<IFramePortObjectRef>)
        {
          FramePortRefs.Add(item);
        }
        return true;
      case "FrameRef":
        // FrameRef is read-only by name, so a name-based set throws instead of returning false.
        throw new AutosarArgumentOutOfRangeException(string.Format("Object reference property 'FlexrayFrameTriggering.FrameRef' is readonly."));
      case "PduTriggerings":
        PduTriggerings.Clear();
        foreach (var item in value as IEnumerable<IPduTriggeringRefConditional>)
        {
          PduTriggerings.Add(item);
        }
        return true;
      case "VariationPoint":
        // The cast yields null for a value of another type, which clears the variation point
        // through the setter.
        VariationPoint = value as IVariationPoint;
        return true;
      case "AbsolutelyScheduledTimings":
        AbsolutelyScheduledTimings.Clear();
        foreach (var item in value as IEnumerable<IFlexrayAbsolutelyScheduledTiming>)
        {
          AbsolutelyScheduledTimings.Add(item);
        }
        return true;
      case "AllowDynamicLSduLength":
        // String properties go through their validating setters, so a bad value raises a validator
        // message rather than an exception; a non-string value becomes null.
        AllowDynamicLSduLength = value as string;
        return true;
      case "MessageId":
        MessageId = value as string;
        return true;
      case "PayloadPreambleIndicator":
        PayloadPreambleIndicator = value as string;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Removes one child, or every child when given null. A non-null target first deletes its own
    /// children recursively and is marked IsDeleted, so later visitor walks skip it even if
    /// something still holds it. The target is then looked up among this node's children in a fixed
    /// order and removed from the first place it matches.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a null argument every branch is taken in turn, and only the last one returns.
      if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))) 
      {
        // The collection receives the original argument, including null in the delete-all case.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted)) 
      {
        LongName = null;
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted)) 
      {
        Desc = null;
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted)) 
      {
        this.AdminData = null;
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted)) 
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (PduTriggerings.Contains(objectToBeDeleted as IPduTriggeringRefConditional)))
      {
        PduTriggerings.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted)) 
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      };

      if ((objectToBeDeleted == null) || (FramePortRefs.Contains(objectToBeDeleted as IFramePortObjectRef)))
      {
        FramePortRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // With a non-null object that matched none of the branches above, control skips this block
      // and reaches the exception.
      if ((objectToBeDeleted == null) || (AbsolutelyScheduledTimings.Contains(objectToBeDeleted as IFlexrayAbsolutelyScheduledTiming)))
      {
        AbsolutelyScheduledTimings.DeleteChild(objectToBeDeleted);
        return;
      };

      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    /// <summary>
    /// Writes this class's elements after the base-class ones, in the order ReadElementsFromXml
    /// expects them. Empty collections and unset values produce no element, and each collection
    /// item is wrapped in its own element inside a container element.
    /// </summary>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      if (this.FramePortRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("FRAME-PORT-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in this.FramePortRefs)
        {
          xmlWriter.WriteStartElement("FRAME-PORT-REF", XmlFormatHelpers.ArNamespaceUrl);
          item.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (FrameRef != null)
      {
        // The reference object always exists, so the TargetPath test decides whether FRAME-REF is
        // written; a null or empty path leaves it out.
        if (!String.IsNullOrEmpty(FrameRef.TargetPath))
        {
          xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
          FrameRef.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      if (this.PduTriggerings.Count > 0)
      {
        xmlWriter.WriteStartElement("PDU-TRIGGERINGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in this.PduTriggerings)
        {
          // The tags are written here around the item's content, and the item is cast to its
          // concrete class to reach WriteAsXml.
          xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          (item as Implementation.PduTriggeringRefConditional).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (this.AbsolutelyScheduledTimings.Count > 0)
      {
        xmlWriter.WriteStartElement("ABSOLUTELY-SCHEDULED-TIMINGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in this.AbsolutelyScheduledTimings)
        {
          xmlWriter.WriteStartElement("FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING", XmlFormatHelpers.ArNamespaceUrl);
          (item as Implementation.FlexrayAbsolutelyScheduledTiming).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Tests the backing field, not the text: an empty string is still written as an empty
      // element, and only null omits it.
      if (_allowDynamicLSduLength != null)
      {
        xmlWriter.WriteStartElement("ALLOW-DYNAMIC-L-SDU-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AllowDynamicLSduLength);
        xmlWriter.WriteEndElement();
      }
      if (_messageId != null)
      {
        xmlWriter.WriteStartElement("MESSAGE-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MessageId);
        xmlWriter.WriteEndElement();
      }
      if (_payloadPreambleIndicator != null)
      {
        xmlWriter.WriteStartElement("PAYLOAD-PREAMBLE-INDICATOR", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(PayloadPreambleIndicator);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Consumes this class's optional elements in a fixed sequence after the base class has read
    /// its own, so an element appearing out of this order is not read by any block here. Each block
    /// starts with the reader on the element and ends with it on the node after that element's end.
    /// </summary>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-PORT-REFS"))
      {
        // An empty container such as <FRAME-PORT-REFS/> has no end tag, so the loop is skipped and
        // the single Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-PORT-REF"))
            {
              // Each child is appended through AddNew and then filled from the reader; the Read
              // after ReadFromXml steps past the child so the loop sees the next sibling or the
              // container's end tag.
              var item = this.FramePortRefs.AddNew() as Foundation.IXmlFormat;
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && 
                (xmlReader.LocalName == "FRAME-PORT-REFS"))
            {
              break;
            }
            else
            {
              // Any other node inside the container goes to the shared handler; the loop relies on
              // it advancing the reader, since nothing else here moves past that node.
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FRAME-PORT-REFS");
            }
          }
        }
        xmlReader.Read();
      }
      // The reference object already exists through the getter, so its content is read straight
      // into it.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FRAME-REF"))
      {
        (this.FrameRef as Foundation.IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TRIGGERINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL"))
            {
              var item = this.PduTriggerings.AddNew() as Foundation.IXmlFormat;
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && 
                (xmlReader.LocalName == "PDU-TRIGGERINGS"))
            {
              break;
            }
            else
            {
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PDU-TRIGGERINGS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already stores the new object and sets its parent, so assigning its
        // result again writes the same reference back.
        this.VariationPoint = CreateVariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ABSOLUTELY-SCHEDULED-TIMINGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING"))
            {
              var item = this.AbsolutelyScheduledTimings.AddNew() as Foundation.IXmlFormat;
              item.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && 
                (xmlReader.LocalName == "ABSOLUTELY-SCHEDULED-TIMINGS"))
            {
              break;
            }
            else
            {
              Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ABSOLUTELY-SCHEDULED-TIMINGS");
            }
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALLOW-DYNAMIC-L-SDU-LENGTH"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          // The reader moves onto the content, CheckTextNode is called on that node, and
          // ReadContentAsString consumes the text, leaving the reader on the end tag for the Read
          // below; the value goes through the property setter, so facet failures are reported
          // during load.
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALLOW-DYNAMIC-L-SDU-LENGTH");
          AllowDynamicLSduLength = xmlReader.ReadContentAsString();
        }
        // For an empty element the property keeps its previous value, which is null on a fresh
        // object.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MESSAGE-ID"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-ID");
          MessageId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PAYLOAD-PREAMBLE-INDICATOR"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "PAYLOAD-PREAMBLE-INDICATOR");
          PayloadPreambleIndicator = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
    }
    #endregion Methods
  }
}
