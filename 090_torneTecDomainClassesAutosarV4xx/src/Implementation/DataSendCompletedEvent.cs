/*
 * Models an event that fires once an explicit data element has been sent or its sending failed, as
 * one node in a tree of AUTOSAR objects. Three single references and the disabled-mode collection
 * are created lazily on first read and owned by this object. The optional variation point is
 * attached through its setter, which makes this object its parent. GetPropertyValue and
 * SetPropertyValue consult the base class before handling the five properties of this class, and a
 * static type descriptor shared by all instances lists the same five. AcceptVisitor,
 * WriteElementsAsXml and ReadElementsFromXml handle those properties in one fixed order, and the
 * reader only accepts elements in the order the writer emits them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Collections.Generic;
  using System.Xml;

  //=====================================================================================================================
  /// <summary>
  /// This event is raised when the referenced explicit data element has been sent or an error occurred.
  /// </summary>
  public class DataSendCompletedEvent: AutosarIdentifiableObject, IDataSendCompletedEvent, ISwcInternalBehavior_Event
  {
    //-------------------------------------------------------------------------------------------------------------------
    #region Code to handle properties

    private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;
    /// <summary>
    /// The reference and collection fields stay null until their getters first run; the getters
    /// then create them with this object as parent, so callers never receive null for them.
    /// </summary>
    private IRModeInAtomicSwcInstanceRefCollection _disabledModeIrefs;
    private IRunnableEntityObjectRef _startOnEventRef;
    /// <summary>
    /// Unlike the other fields, this one is only filled by the setter, CreateVariationPoint or XML
    /// reading, and may stay null.
    /// </summary>
    private IVariationPoint _variationPoint;
    private IVariableAccessObjectRef _eventSourceRef;

    #endregion


    //-------------------------------------------------------------------------------------------------------------------
    #region Constructors
    //===================================================================================================================
    /// <summary>
    /// Creates a new instance of the 'DataSendCompletedEvent' class.
    /// </summary>
    public DataSendCompletedEvent()
    {
    }


    //===================================================================================================================
    /// <summary>
    /// Creates a new instance of the 'DataSendCompletedEvent' class with the specified parent.
    /// </summary>
    /// <param name="parent">The parent element of this instance.</param>
    public DataSendCompletedEvent(IAutosarObjectBase parent): base(parent)
    {
    }


    //===================================================================================================================
    /// <summary>
    /// Creates a new instance of the 'DataSendCompletedEvent' class with the specified short name.
    /// </summary>
    /// <param name="shortName">Constructs a named DataSendCompletedEvent.</param>
    public DataSendCompletedEvent(string shortName): base(shortName)
    {
    }

    #endregion


    //-------------------------------------------------------------------------------------------------------------------
    #region Implementation of the 'IDataSendCompletedEvent' interface


    //===================================================================================================================
    /// <summary>
    /// Gets the property 'ActivationReasonRepresentationRef'. 
    /// </summary>
    public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
    {
      get
      {
        // The reference is created on first read and kept, so every read returns the same non-null
        // instance. With no setter, it is filled in place, for example by ReadElementsFromXml,
        // rather than replaced.
        if (_activationReasonRepresentationRef == null)
          _activationReasonRepresentationRef = new ExecutableEntityActivationReasonObjectRef(this);
        return _activationReasonRepresentationRef;
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Gets the property 'DisabledModeIrefs'. 
    /// </summary>
    public IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs
    {
      get
      {
        // Created lazily and owned by this object; SetPropertyValue, DeleteChild and
        // ReadElementsFromXml all change this one collection in place.
        if (_disabledModeIrefs == null)
          _disabledModeIrefs = new RModeInAtomicSwcInstanceRefCollection(this);
        return _disabledModeIrefs;
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Gets the property 'StartOnEventRef'. 
    /// </summary>
    public IRunnableEntityObjectRef StartOnEventRef
    {
      get
      {
        // Same lazy pattern as ActivationReasonRepresentationRef: this is never null to callers
        // and never replaced.
        if (_startOnEventRef == null)
          _startOnEventRef = new RunnableEntityObjectRef(this);
        return _startOnEventRef;
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Gets or sets the property 'VariationPoint'. 
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Storing a non-null value also makes this object its parent element; assigning null only
        // clears the field.
        _variationPoint = value;

        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Gets the property 'EventSourceRef'. 
    /// </summary>
    public IVariableAccessObjectRef EventSourceRef
    {
      get
      {
        // Same lazy pattern as the other single references: created once, never null to callers.
        if (_eventSourceRef == null)
          _eventSourceRef = new VariableAccessObjectRef(this);
        return _eventSourceRef;
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Gets an element with the given name
    /// (overrides <see cref="AutosarObjectBase.this[string]"/>).
    /// </summary>
    /// <param name="shortName">The short name of the element to get.</param>
    /// <returns>The element or <c>null</c> if not found.</returns>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Sources are searched in a fixed order and the first non-null hit wins. For example, if
        // Desc and VariationPoint both resolve "X", the element from Desc is returned. The three
        // references and DisabledModeIrefs are not searched.
        IAutosarReferrableObject element;
        // Check desc.
        if (Desc != null)
        {
          element = Desc[shortName];
          if (element != null)
            return element;
        }

        // Check admin data.
        if (AdminData != null)
        {
          element = AdminData[shortName];
          if (element != null)
            return element;
        }

        // Check introduction.
        if (Introduction != null)
        {
          element = Introduction[shortName];
          if (element != null)
            return element;
        }

        // Check annotations.
        element = this.Annotations[shortName];
        if (element != null)
          return element;

        // Check variation point.
        if (VariationPoint != null)
        {
          element = VariationPoint[shortName];
          if (element != null)
            return element;
        }

        // Reached only when none of the five sources knows the name.
        return null;
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Creates and returns a new variation point.
    /// </summary>
    /// <returns>The created element.</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced; going through the setter makes this object the
      // new one's parent.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion


    //-------------------------------------------------------------------------------------------------------------------
    #region Implementation of the 'IAutosarObjectBase' interface


    //===================================================================================================================
    /// <summary>
    /// Accepts the specified visitor of type <see cref="IVisitor"/>.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted (<see cref="IVisitor"/>).</param>
    /// <param name="role">Specifies the role the visited object plays relative to the visitor (a 'hint').</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object is skipped together with its whole subtree.
      if (IsDeleted)
        return;

      visitor.Visit(this, role);
      // The level is raised before the children are checked, so they are visited one level deeper.
      // Example: entering with CurrentLevel 0 and MaxLevel 0 raises it to 1, every test below
      // fails, and only Visit(this) runs.
      visitor.CurrentLevel += 1;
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
      // Reading these getters creates empty references when they are absent, so visiting
      // materialises them, the null tests pass, and the visitor receives the reference objects
      // even when they have no target.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ActivationReasonRepresentationRef != null)
        ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && DisabledModeIrefs.Count > 0)
        DisabledModeIrefs.AcceptVisitor(visitor, "DisabledModeIrefs");
      if (visitor.CurrentLevel <= visitor.MaxLevel && StartOnEventRef != null)
        StartOnEventRef.AcceptVisitor(visitor, "StartOnEventRef");
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if (visitor.CurrentLevel <= visitor.MaxLevel && EventSourceRef != null)
        EventSourceRef.AcceptVisitor(visitor, "EventSourceRef");
      // Restoring the level lets the caller's next sibling be visited at the same depth as this
      // object.
      visitor.CurrentLevel -= 1;
    }

    #endregion


    //-------------------------------------------------------------------------------------------------------------------
    #region Implementation of the 'IAutosarObject' interface


    //===================================================================================================================
    /// <summary>
    /// Gets the type descriptor for this instance.
    /// </summary>
    public new static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first read and cached in a static field, so all instances
        // share one object.
        if (_typeDescriptor == null)
        {
          // Create type descriptor for DataSendCompletedEvent
          _typeDescriptor = new TypeDescriptor(typeof(DataSendCompletedEvent));
          _typeDescriptor.XsdName = "DATA-SEND-COMPLETED-EVENT";
          _typeDescriptor.QualifiedName = "DataSendCompletedEvent";
          _typeDescriptor.Description = "This event is raised when the referenced explicit data element has been sent or an error occurred.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized interfaces registered here are the ones this class implements directly or
          // through inheritance, so descriptor-based lookups treat the event as any of them.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataSendCompletedEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Initialize property descriptors.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
          // The property descriptors are taken by name from the interface helpers. They are listed
          // in the same order as AcceptVisitor and the XML writer use.
          _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["DisabledModeIrefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IRteEventHelper.TypeDescriptor.PropertyDescriptors["StartOnEventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataSendCompletedEventHelper.TypeDescriptor.PropertyDescriptors["EventSourceRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Backing store for the static TypeDescriptor property; it is null until the first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;


    //===================================================================================================================
    /// <summary>
    /// Gets the type descriptor for this instance (overrides <see cref="AutosarObjectBase.GetTypeDescriptor"/>).
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the static descriptor of this class, which the 'new' modifier hides from the
      // base's static property. A call through a base-typed variable therefore still yields this
      // class's descriptor.
      return TypeDescriptor;
    }


    //===================================================================================================================
    /// <summary>
    /// Gets the value of the specified property
    /// (overrides <see cref="AutosarObjectBase.GetPropertyValue(string, ref bool)"/>).
    /// </summary>
    /// <param name="propertyName">The name of the property to get.</param>
    /// <param name="found">Indicates whether the specified property exists.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Names known to the base class take precedence and never reach the switch below.
      object value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }

      switch (propertyName)
      {
        case "ActivationReasonRepresentationRef":
          found = true;
          // The getters create missing references, so these cases never return null; only
          // VariationPoint can.
          return ActivationReasonRepresentationRef;
        case "DisabledModeIrefs":
          found = true;
          return DisabledModeIrefs;
        case "StartOnEventRef":
          found = true;
          return StartOnEventRef;
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "EventSourceRef":
          found = true;
          return EventSourceRef;
        
        default:
          // Unknown names report found as false and yield null rather than throwing.
          found = false;
          return null;
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Sets the value of the specified property (overrides <see cref="AutosarObjectBase.SetPropertyValue"/>).
    /// </summary>
    /// <param name="propertyName">The name of the property to set.</param>
    /// <param name="value">The property value.</param>
    /// <returns>Indicates whether the specified property has been found and set.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class handles its own properties first; only names it rejects fall through to
      // this switch.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      switch (propertyName)
      {
        case "ActivationReasonRepresentationRef":
          // This reference has no setter, so setting it by name always throws. The same applies to
          // StartOnEventRef and EventSourceRef.
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataSendCompletedEvent.ActivationReasonRepresentationRef' is readonly.");
        case "DisabledModeIrefs":
          // Contents are replaced, not merged: the collection is cleared, then filled in
          // enumeration order. Passing a list of two references leaves exactly those two. The
          // value must enumerate IRModeInAtomicSwcInstanceRef items.
          DisabledModeIrefs.Clear();
          foreach(IRModeInAtomicSwcInstanceRef rModeInAtomicSwcInstanceRef in (value as IEnumerable<IRModeInAtomicSwcInstanceRef>))
          {
            DisabledModeIrefs.Add(rModeInAtomicSwcInstanceRef);
          }
          return true;
        case "StartOnEventRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataSendCompletedEvent.StartOnEventRef' is readonly.");
        case "VariationPoint":
            // The setter makes this object the parent. A value that is not an IVariationPoint
            // turns into null and clears the property.
            VariationPoint = value as IVariationPoint;
          return true;
        case "EventSourceRef":
          throw new AutosarArgumentOutOfRangeException("Object reference property 'DataSendCompletedEvent.EventSourceRef' is readonly.");
      }
      // Names that neither the base nor this switch knows return false without throwing.
      return false;
    }

    #endregion


    //-------------------------------------------------------------------------------------------------------------------
    #region Code related to compositions

    //===================================================================================================================
    /// <summary>
    /// Deletes the specified child(ren) (overrides <see cref="AutosarObjectBase.DeleteChild"/>).
    /// </summary>
    /// <param name="objectToBeDeleted">The child or null to delete all children.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted != null)
      {
        // The child's own subtree is emptied first through DeleteChild(null), then the child is
        // flagged, so AcceptVisitor will skip it.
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
      // The three single references are not in this chain, so passing one of them ends in the
      // exception below.
      if (objectToBeDeleted == null || DisabledModeIrefs.Contains(objectToBeDeleted as IRModeInAtomicSwcInstanceRef))
      {
        DisabledModeIrefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        // This last branch returns in both cases, so a null argument never reaches the exception.
        VariationPoint = null;
        return;
      }
      // Reached only for a non-null object that none of the slots above holds.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion


    //-------------------------------------------------------------------------------------------------------------------
    #region (De)Serialization

    //===================================================================================================================
    /// <summary>
    /// Writes this instance's sub-elements as XML (overrides <see cref="AutosarObjectBase.WriteElementsAsXml"/>).
    /// </summary>
    /// <param name="xmlWriter">The <see cref="XmlWriter"/> to use.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first. The order below must match the order
      // ReadElementsFromXml tests for, or a written file will not read back completely.
      base.WriteElementsAsXml(xmlWriter);
      // The getter never yields null, so the emptiness of TargetPath decides: a reference without
      // a target path is omitted from the output.
      if (ActivationReasonRepresentationRef != null && !String.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath))
      {
        xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // An empty collection writes no wrapper element at all.
      if (DisabledModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        // The foreach casts each entry to the concrete RModeInAtomicSwcInstanceRef class; an entry
        // of another implementation of the interface raises InvalidCastException.
        foreach (RModeInAtomicSwcInstanceRef element in DisabledModeIrefs)
        {
          xmlWriter.WriteStartElement("DISABLED-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
          element.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (StartOnEventRef != null && !String.IsNullOrEmpty(StartOnEventRef.TargetPath))
      {
        xmlWriter.WriteStartElement("START-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        StartOnEventRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The variation point has no target path test: it is written whenever it is set.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (EventSourceRef != null && !String.IsNullOrEmpty(EventSourceRef.TargetPath))
      {
        xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        EventSourceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }


    //===================================================================================================================
    /// <summary>
    /// Reads this instance's sub-elements from XML (overrides <see cref="AutosarObjectBase.ReadElementsFromXml"/>).
    /// </summary>
    /// <param name="xmlReader">The <see cref="XmlReader"/> to use.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // After the base reads its elements, the reader is tested against each optional element in
      // the writer's order. A failed test leaves the reader where it is, so an element appearing
      // out of that order is not read here.
      base.ReadElementsFromXml(xmlReader);
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF")
      {
        ((IXmlFormat) ActivationReasonRepresentationRef).ReadFromXml(xmlReader);
        // The extra Read moves the reader on, so the next test sees the following node.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREFS")
      {
        // A self-closing wrapper has no children and no end tag, so the loop must be skipped for
        // it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // The loop ends only at the wrapper's end tag, so HandleUnexpectedXmlNode has to advance
          // the reader for it to progress. New entries are appended to whatever the collection
          // already holds.
          while(true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-MODE-IREF")
            {
              ((IXmlFormat) DisabledModeIrefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DISABLED-MODE-IREFS")
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-MODE-IREFS");
            }
          }
        }
        // This single Read steps past the wrapper's end tag or past the self-closing element.
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "START-ON-EVENT-REF")
      {
        ((IXmlFormat) StartOnEventRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object and replaces any earlier variation
        // point. The fresh instance is then filled from the XML.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // This is the last optional element; the reader is left on whatever node follows it.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-SOURCE-REF")
      {
        ((IXmlFormat) EventSourceRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion
  }
}
