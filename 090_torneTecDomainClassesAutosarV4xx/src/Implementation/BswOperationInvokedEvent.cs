/*
 * Models a BSW event that fires when a client-server operation is invoked. It holds an activation
 * reason reference, an entry reference, a StartsOnEventRef reference, two reference lists and an
 * optional variation point. The reference members are created lazily on first read, so any getter
 * access materialises them, including access from visiting, property lookup or XML writing. A
 * static type descriptor publishes the property names that GetPropertyValue and SetPropertyValue
 * dispatch on. AcceptVisitor, DeleteChild and the XML methods walk the members in a fixed order,
 * and the XML reader depends on receiving elements in the same order the writer emits them.
 */
#pragma warning disable 1591 


using System; 
using System.Collections; 
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements IBswOperationInvokedEvent on top of AutosarIdentifiableObject. The inherited name,
  /// description, admin data and annotation members come from the base class, and this class adds
  /// the event-specific references.
  /// </summary>
  public class BswOperationInvokedEvent : AutosarIdentifiableObject, IBswOperationInvokedEvent
  {
    /// <summary>
    /// Backing field for ActivationReasonRepresentationRef. It stays null until the getter first
    /// runs, which then creates the reference object and keeps it, so the property itself never
    /// returns null.
    /// </summary>
    private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef; 
    /// <summary>
    /// Follows the same lazy pattern as the field above: the collection is created empty on first
    /// read and reused afterwards, so Count checks elsewhere never meet a null list.
    /// </summary>
    private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs; 
    private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs; 
    private IBswModuleEntityObjectRef _startsOnEventRef; 
    /// <summary>
    /// Unlike the other members, this one is not created lazily. It stays null until it is set
    /// directly, through CreateVariationPoint, or while reading XML, and null means there is no
    /// variation point.
    /// </summary>
    private IVariationPoint _variationPoint; 
    private IBswModuleClientServerEntryObjectRef _entryRef; 
    /// <summary>
    /// Static, so the descriptor built on the first access of TypeDescriptor is shared by every
    /// instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public BswOperationInvokedEvent(){}

    /// <summary>
    /// Passes the parent to the base constructor; the string overload passes a short name instead.
    /// </summary>
    public BswOperationInvokedEvent(IAutosarObjectBase parent):base(parent){}
    
    public BswOperationInvokedEvent(string shortName):base(shortName){}
    
    public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef 
    { 
      get
      {
        // The null check ensures creation happens only once; later reads return the same object,
        // so changes made through it persist.
        if (_activationReasonRepresentationRef == null)
        {
          _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
        }
        return _activationReasonRepresentationRef;
      }
    } // IAbstractEvent.ActivationReasonRepresentationRef
    
    public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs 
    { 
      get
      {
        if (_contextLimitationRefs == null)
        {
          _contextLimitationRefs = new BswDistinguishedPartitionObjectRefCollection(this);
        }
        return _contextLimitationRefs;
      }
    } // IBswEvent.ContextLimitationRefs
    
    public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs 
    { 
      get
      {
        if (_disabledInModeIrefs == null)
        {
          _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
        }
        return _disabledInModeIrefs;
      }
    } // IBswEvent.DisabledInModeIrefs
    
    public IBswModuleEntityObjectRef StartsOnEventRef 
    { 
      get
      {
        if (_startsOnEventRef == null)
        {
          _startsOnEventRef = new BswModuleEntityObjectRef(this);
        }
        return _startsOnEventRef;
      }
    } // IBswEvent.StartsOnEventRef
    
    public IVariationPoint VariationPoint 
    { 
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value; 
        // Assigning null clears the field and leaves the previously held variation point
        // untouched. A non-null value is made to point back to this event as its parent element.
        if (value != null)
        {
          value.ParentElement = this;
        }         
      }
    } // IHasVariationPoint.VariationPoint

    public IBswModuleClientServerEntryObjectRef EntryRef 
    { 
      get
      {
        if (_entryRef == null)
        {
          _entryRef = new BswModuleClientServerEntryObjectRef(this);
        }
        return _entryRef;
      }
    } // IBswOperationInvokedEvent.EntryRef

    /// <summary>
    /// Resolves a short name by asking child containers in a fixed order: Desc, AdminData,
    /// Introduction, Annotations, then VariationPoint. The first non-null hit wins, so a name found
    /// in both Desc and Annotations resolves to the Desc match. Returns null when nothing matches.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get 
      {
        IAutosarReferrableObject obj; 
         
        if (this.Desc != null) 
        { 
          obj = this.Desc[shortName]; 
          if (obj != null) 
          { 
            return obj; 
          } 
        }
        if (this.AdminData != null) 
        { 
          obj = this.AdminData[shortName]; 
          if (obj != null) 
          { 
            return obj; 
          } 
        }
        if (this.Introduction != null) 
        { 
          obj = this.Introduction[shortName]; 
          if (obj != null) 
          { 
            return obj; 
          } 
        }
        obj = this.Annotations[shortName]; 
        if (obj != null) 
        { 
          return obj; 
        } 
        // VariationPoint is asked last, so it only answers names that no earlier container
        // resolves.
        if (this.VariationPoint != null) 
        { 
          obj = this.VariationPoint[shortName]; 
          if (obj != null) 
          { 
            return obj; 
          } 
        }
        return null; 
      }
    }
    
    /// <summary>
    /// Replaces any existing variation point with a fresh one from the factory. Going through the
    /// property setter makes this event the new object's parent element.
    /// </summary>
    public IVariationPoint CreateVariationPoint() 
    { 
      this.VariationPoint = V4xxMain.Factory.CreateVariationPoint(); 
      return this.VariationPoint; 
    }

    /// <summary>
    /// Visits this node, then its children one level deeper. CurrentLevel is raised once before the
    /// children and lowered at the end, and each child is visited only while CurrentLevel stays
    /// within MaxLevel. For example, entering with CurrentLevel 0 and MaxLevel 0 raises it to 1, so
    /// only this node is visited; with MaxLevel 1 the direct children are visited as well.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      if (IsDeleted)
      {
        return; // deleted elements can not be visited
      }
      visitor.Visit(this, role);

      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Collections are visited only when they are non-empty, and single members only when they
        // are non-null, each under its property name as the role.
        if (this.ShortNameFragments.Count > 0)
        {
          this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.LongName != null) this.LongName.AcceptVisitor(visitor, "LongName");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Desc != null) this.Desc.AcceptVisitor(visitor, "Desc");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.AdminData != null) this.AdminData.AcceptVisitor(visitor, "AdminData");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Introduction != null) this.Introduction.AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.Annotations.Count > 0)
        {
          this.Annotations.AcceptVisitor(visitor, "Annotations");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        // Reading this getter creates the reference if it did not exist yet, so the null test
        // passes and visiting materialises the reference. The same holds for StartsOnEventRef and
        // EntryRef below.
        if (this.ActivationReasonRepresentationRef != null) this.ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.ContextLimitationRefs.Count > 0)
        {
          this.ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.DisabledInModeIrefs.Count > 0)
        {
          this.DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
        }
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.StartsOnEventRef != null) this.StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel)
      {
        if (this.EntryRef != null) this.EntryRef.AcceptVisitor(visitor, "EntryRef");
      }
      // Restores the level so the caller's remaining siblings are checked against the same depth.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Declared new because it hides the static descriptor of AutosarIdentifiableObject, which is
    /// used below as the base descriptor. On first access it records the XML element name, the
    /// qualified name, the base descriptor and the realized interfaces. It then copies this class's
    /// property descriptors, by name, from the interface helpers.
    /// </summary>
    public static new ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(BswOperationInvokedEvent));
          _typeDescriptor.XsdName = "BSW-OPERATION-INVOKED-EVENT";
          _typeDescriptor.QualifiedName = "BswOperationInvokedEvent";
          _typeDescriptor.Description = "This event is thrown on operation invocation in Client-Server-Communication via the BSW Scheduler. Its \"entry\" reference provides the BswClientServerEntry that is called subsequently. Note this event is not needed in case of direct function calls.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswOperationInvokedEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // The six names added here are the same six names handled by GetPropertyValue and
          // SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IBswOperationInvokedEventHelper.TypeDescriptor.PropertyDescriptors["EntryRef"]);
        }
        return _typeDescriptor;
      }
    } // TypeDescriptor

    /// <summary>
    /// Returns the static descriptor, so a caller holding a base-typed reference still gets this
    /// class's descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// The base class is asked first, so an inherited property of the same name takes precedence.
    /// The found flag tells the caller whether the name was recognised, because null is also a
    /// valid result, for example an unset VariationPoint.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      object obj = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return obj;
      }

      // Reading a reference property through this method also creates it lazily, as its getter
      // does.
      if (propertyName == "ActivationReasonRepresentationRef")
      {
        found = true; 
        return ActivationReasonRepresentationRef;
      }
      if (propertyName == "ContextLimitationRefs")
      {
        found = true; 
        return ContextLimitationRefs;
      }
      if (propertyName == "DisabledInModeIrefs")
      {
        found = true; 
        return DisabledInModeIrefs;
      }
      if (propertyName == "StartsOnEventRef")
      {
        found = true; 
        return StartsOnEventRef;
      }
      if (propertyName == "VariationPoint")
      {
        found = true; 
        return VariationPoint;
      }
      if (propertyName == "EntryRef")
      {
        found = true; 
        return EntryRef;
      }

      found = false;
      return null;
    } // GetPropertyValue

    /// <summary>
    /// Sets the named property; true when it was set.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles inherited properties first. Only names it rejects reach the checks
      // below, and a name that none of them matches returns false.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // The three single object references have only getters, so setting any of them by name
      // throws.
      if (propertyName == "ActivationReasonRepresentationRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswOperationInvokedEvent.ActivationReasonRepresentationRef' is readonly.");
      }

      if (propertyName == "ContextLimitationRefs")
      {
        // The list is replaced rather than merged: it is cleared first, then each item of the
        // given sequence is added in order. An empty sequence therefore leaves the list empty.
        this.ContextLimitationRefs.Clear(); 
        IEnumerator<IBswDistinguishedPartitionObjectRef> it = (value as IEnumerable<IBswDistinguishedPartitionObjectRef>).GetEnumerator(); 
        while (it.MoveNext()) 
        {
          IBswDistinguishedPartitionObjectRef obj = it.Current;
          this.ContextLimitationRefs.Add(obj); 
        } 
        return true;
      }

      if (propertyName == "DisabledInModeIrefs")
      {
        this.DisabledInModeIrefs.Clear(); 
        IEnumerator<IModeInBswModuleDescriptionInstanceRef> it = (value as IEnumerable<IModeInBswModuleDescriptionInstanceRef>).GetEnumerator(); 
        while (it.MoveNext()) 
        {
          IModeInBswModuleDescriptionInstanceRef obj = it.Current;
          this.DisabledInModeIrefs.Add(obj); 
        } 
        return true;
      }

      if (propertyName == "StartsOnEventRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswOperationInvokedEvent.StartsOnEventRef' is readonly.");
      }

      if (propertyName == "VariationPoint")
      {
        // Because of the as cast, a value that is not an IVariationPoint clears the property to
        // null, and the method still reports success.
        VariationPoint = value as IVariationPoint;
        return true;
      }

      if (propertyName == "EntryRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'BswOperationInvokedEvent.EntryRef' is readonly.");
      }


      return false;
    } // SetPropertyValue

    /// <summary>
    /// Removes one child from whichever member holds it. Members are checked in a fixed order and
    /// the method stops at the first match.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted != null)
      {
        // forget the old parent...
        objectToBeDeleted.DeleteChild(null);
        // For objects of this class, the flag makes AcceptVisitor return immediately without
        // visiting anything.
        objectToBeDeleted.IsDeleted = true;
      }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // Collection members are removed through the collection's own DeleteChild, and null is
        // passed on unchanged when everything is being cleared.
        this.ShortNameFragments.DeleteChild(objectToBeDeleted); 
        if (objectToBeDeleted != null) return; 
      } 
       
      if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
      {
        // Single members are cleared by assigning null to their property.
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
       
      if (objectToBeDeleted == null || this.DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
      {
        this.DisabledInModeIrefs.DeleteChild(objectToBeDeleted); 
        if (objectToBeDeleted != null) return; 
      } 
       
      if (objectToBeDeleted == null || this.ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
      {
        this.ContextLimitationRefs.DeleteChild(objectToBeDeleted); 
        if (objectToBeDeleted != null) return; 
      }
      if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
      {
        this.VariationPoint = null; 
        return; 
      } 
       

      // The three single references are not listed here, so handing one of them in ends with
      // this exception after it has already been flagged deleted.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");     
    } // DeleteChild
    
    /// <summary>
    /// The base class writes the inherited elements first. This event's own elements follow in a
    /// fixed order, and ReadElementsFromXml expects that same order.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // A single reference is written only when it names a target. A reference whose TargetPath is
      // null or empty produces no element at all, even though the getter has already created the
      // object.
      if (this.ActivationReasonRepresentationRef != null && !string.IsNullOrEmpty(this.ActivationReasonRepresentationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.ActivationReasonRepresentationRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // A list is written as a plural wrapper element that holds one singular element per item.
      // The wrapper is left out entirely when the list is empty.
      if (this.ContextLimitationRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IBswDistinguishedPartitionObjectRef> it = this.ContextLimitationRefs.GetEnumerator(); 
        while (it.MoveNext()) 
        {
          IBswDistinguishedPartitionObjectRef obj = it.Current;
          xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          (obj as IXmlFormat).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        } 
        xmlWriter.WriteEndElement();
      }

      if (this.DisabledInModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IModeInBswModuleDescriptionInstanceRef> it = this.DisabledInModeIrefs.GetEnumerator(); 
        while (it.MoveNext()) 
        {
          IModeInBswModuleDescriptionInstanceRef obj = it.Current;
          xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
          (obj as ModeInBswModuleDescriptionInstanceRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        } 
        xmlWriter.WriteEndElement();
      }

      if (this.StartsOnEventRef != null && !string.IsNullOrEmpty(this.StartsOnEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.StartsOnEventRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // VariationPoint has no target path to check, so it is written whenever one is set.
      if (this.VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (this.EntryRef != null && !string.IsNullOrEmpty(this.EntryRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
        (this.EntryRef as IXmlFormat).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    } // WriteElementsAsXML

    /// <summary>
    /// Reads in the same order that WriteElementsAsXml writes. Each optional element is taken only
    /// if the reader is positioned on it at that point, so an element appearing out of this order
    /// is not picked up by these checks.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
      {
        (this.ActivationReasonRepresentationRef as IXmlFormat).ReadFromXml(xmlReader);
        // After the reference object reads its element, one Read moves on to the next node for the
        // following check.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
      { 
        // A self-closing CONTEXT-LIMITATION-REFS element has no separate end tag. In that case the
        // loop is skipped and only the final Read steps past the element.
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          // Loops until the wrapper's end tag. Each CONTEXT-LIMITATION-REF adds a new entry
          // through AddNew and reads its content into it, and any other node is handed to
          // HandleUnexpectedXmlNode. Read items are added to whatever the list already holds,
          // because the list is not cleared first.
          while (true) 
          { 
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-LIMITATION-REF")
            { 
              ((IXmlFormat)this.ContextLimitationRefs.AddNew()).ReadFromXml(xmlReader); 
              xmlReader.Read(); 
            } 
            else 
            { 
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-LIMITATION-REFS")
              { 
                break; 
              } 
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS"); 
            } 
          } 
        } 
        // Steps past the end tag, or past the self-closing element, so the next check sees the
        // following sibling.
        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
      { 
        if (!xmlReader.IsEmptyElement) 
        { 
          xmlReader.Read(); 
          // Uses the same loop shape as the partition references, adding one entry per
          // DISABLED-IN-MODE-IREF element until the wrapper's end tag.
          while (true) 
          { 
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF")
            { 
              ((IXmlFormat)this.DisabledInModeIrefs.AddNew()).ReadFromXml(xmlReader); 
              xmlReader.Read(); 
            } 
            else 
            { 
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS")
              { 
                break; 
              } 
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS"); 
            } 
          } 
        } 
        xmlReader.Read(); 
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "STARTS-ON-EVENT-REF")
      {
        (this.StartsOnEventRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "VARIATION-POINT")
      {
        // A fresh variation point is created before its content is read, replacing any earlier
        // one.
        VariationPoint = CreateVariationPoint();
        (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // ENTRY-REF is the last element this class reads; whatever node follows is left for the
      // caller.
      if (xmlReader.NodeType == XmlNodeType.Element &&
        xmlReader.LocalName == "ENTRY-REF")
      {
        (this.EntryRef as IXmlFormat).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    } // ReadElementsFromXml

  } // class BswOperationInvokedEvent
} // namespace
