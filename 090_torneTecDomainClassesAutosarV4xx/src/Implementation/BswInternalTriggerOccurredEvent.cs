/*
 * Represents one internal trigger occurred event of an AUTOSAR model and connects it to the
 * generic model services of its base class. Its references and reference collections are created
 * on first read with this object as parent, so each of these accessors returns a usable holder,
 * while the variation point stays null until it is set or created. Generic tooling reaches the
 * same six properties by name through GetPropertyValue and SetPropertyValue, which use the same
 * names as the property descriptors registered in the static TypeDescriptor. WriteElementsAsXml
 * and ReadElementsFromXml both call the base class first and then handle the child elements in one
 * fixed order, which the reader relies on because it only checks the current node. DeleteChild
 * marks removed objects as deleted, and AcceptVisitor then skips them.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswInternalTriggerOccurredEvent : AutosarIdentifiableObject,
    IBswInternalTriggerOccurredEvent, IBswInternalBehavior_Event
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the class <see cref="BswInternalTriggerOccurredEvent"/>.
    /// </summary>
    public BswInternalTriggerOccurredEvent()
    {
    }

    /// <summary>
    /// Initializes a new instance of the class <see cref="BswInternalTriggerOccurredEvent"/>
    ///  with its parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public BswInternalTriggerOccurredEvent(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Initializes a new instance of the class <see cref="BswInternalTriggerOccurredEvent"/>
    ///  with its short name.
    /// </summary>
    /// <param name="shortName">Name of the short.</param>
    /// <remarks>Useful when creating elements with collections that need a short name.</remarks>
    public BswInternalTriggerOccurredEvent(string shortName) : base(shortName)
    {
    }

    #endregion

    #region IBswInternalTriggerOccurredEvent Members

    #region Implementation of IAbstractEvent

    /// <summary>
    /// Stays null until the property below is first read; after that the same holder is returned on
    /// every read, and nothing shown here replaces it.
    /// </summary>
    private IExecutableEntityActivationReasonObjectRef _activationReasonRepresentationRef;

    /// <summary>
    /// Gets an object representing the atpObjectRef ActivationReasonRepresentationRef (Cardinality 0..1, aggregation = SHARED).
    /// </summary>
    public IExecutableEntityActivationReasonObjectRef ActivationReasonRepresentationRef
    {
      // Creates the reference holder on first access with this event as its parent, so callers,
      // the visitor and the XML code never get null here; merely reading the property allocates
      // the holder.
      get
      {
        if (_activationReasonRepresentationRef is null)
        {
          _activationReasonRepresentationRef =
            new ExecutableEntityActivationReasonObjectRef(this);
        }
        return _activationReasonRepresentationRef;
      }
    }

    #endregion

    #region Implementation of IBswEvent
    /// <summary>
    /// Created lazily like the single references; the collection object is kept for the life of
    /// this event and is only cleared or filled, never swapped for another instance.
    /// </summary>
    private IBswDistinguishedPartitionObjectRefCollection _contextLimitationRefs;

    /// <summary>
    /// Gets an object representing the atpRefCollection ContextLimitationRefs (Cardinality 0..*, aggregation = SHARED).
    /// </summary>
    public IBswDistinguishedPartitionObjectRefCollection ContextLimitationRefs
    {
      get
      {
        if (_contextLimitationRefs is null)
        {
          _contextLimitationRefs =
            new BswDistinguishedPartitionObjectRefCollection(this);
        }
        return _contextLimitationRefs;
      }
    }

    /// <summary>
    /// Holds the mode instance references of the composite DisabledInModeIrefs aggregation;
    /// DeleteChild can remove its entries one by one or all at once.
    /// </summary>
    private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;

    /// <summary>
    /// Gets an object representing the aggregation DisabledInModeIrefs (Cardinality 0..*, aggregation = COMPOSITE).
    /// </summary>
    public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs
    {
      get
      {
        if (_disabledInModeIrefs is null)
        {
          _disabledInModeIrefs =
            new ModeInBswModuleDescriptionInstanceRefCollection(this);
        }
        return _disabledInModeIrefs;
      }
    }

    /// <summary>
    /// Holder for StartsOnEventRef, created on first read; DeleteChild has no branch for it and
    /// SetPropertyValue refuses it, so the holder itself stays attached for the life of the event.
    /// </summary>
    private IBswModuleEntityObjectRef _startsOnEventRef;

    /// <summary>
    /// Gets an object representing the atpObjectRef StartsOnEventRef (Cardinality 0..1, aggregation = SHARED).
    /// </summary>
    public IBswModuleEntityObjectRef StartsOnEventRef
    {
      get
      {
        if (_startsOnEventRef is null)
        {
          _startsOnEventRef =
            new BswModuleEntityObjectRef(this);
        }
        return _startsOnEventRef;
      }
    }

    #endregion

    #region Implementation of IHasVariationPoint

    /// <summary>
    /// Unlike the reference holders this field is not created lazily; it stays null until it is
    /// assigned, CreateVariationPoint is called, or a VARIATION-POINT element is read.
    /// </summary>
    private IVariationPoint _variationPoint;

    /// <summary>
    /// Gets or sets the VariationPoint object. (Cardinality 0..1, aggregation = COMPOSITE).
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        // Assigning a point also makes this event its ParentElement; assigning null only clears
        // the field and leaves the old point's parent as it was.
        _variationPoint = value;
        if (value is not null)
          value.ParentElement = this;
      }
    }

    #endregion

    #region Implementation of IBswInternalTriggerOccurredEvent

    /// <summary>
    /// Holder for the event source reference, created lazily on first read like the other single
    /// references and written to XML only when it has a target path.
    /// </summary>
    private IBswInternalTriggeringPointObjectRef _eventSourceRef;

    /// <summary>
    /// Gets an object representing the atpObjectRef EventSourceRef (Cardinality 0..1, aggregation = SHARED).
    /// </summary>
    public IBswInternalTriggeringPointObjectRef EventSourceRef
    {
      get
      {
        if (_eventSourceRef is null)
        {
          _eventSourceRef =
            new BswInternalTriggeringPointObjectRef(this);
        }
        return _eventSourceRef;
      }
    }

    #endregion

    #endregion
    #region Implementation of abstract class AutosarIdentifiableObject

    /// <summary>
    /// Gets the <see cref="IAutosarObject"/> with the specified short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches only five children, in this order: Desc, AdminData, Introduction, Annotations
        // and VariationPoint, and returns the first non-null match. For example, if both Desc and
        // an annotation hold an element with the requested short name, the one from Desc is
        // returned. References and short name fragments are not searched.
        IAutosarReferrableObject result;
        if (Desc is not null)
        {
          result = Desc[shortName];
          if (result is not null)
            return result;
        }

        if (AdminData is not null)
        {
          result = AdminData[shortName];
          if (result is not null)
            return result;
        }

        if (Introduction is not null)
        {
          result = Introduction[shortName];
          if (result is not null)
            return result;
        }

        // Annotations is read without a null check, unlike the optional children above, so it is
        // treated as always present.
        result = Annotations[shortName];
        if (result is not null)
          return result;

        if (VariationPoint is not null)
        {
          result = VariationPoint[shortName];
          if (result is not null)
            return result;
        }

        // Null means none of the searched children holds the name.
        return null;
      }
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Creates a VariationPoint object and assigns it to the <see cref="IHasVariationPoint.VariationPoint"/> property.
    /// </summary>
    /// <returns>The VariationPoint object</returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Any existing variation point is replaced; the setter makes this event the new point's
      // parent before the point is returned.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    /// <summary>
    /// Accepts the visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">The role of the visited object.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // Objects removed through DeleteChild are marked deleted and are neither visited nor
      // descended into.
      if (IsDeleted)
        return;

      // The event itself is visited at the caller's level before the level is raised for its
      // children.
      visitor.Visit(this, role);
      // Children are checked against the raised level. For example, with CurrentLevel 0 and
      // MaxLevel 0 the event is visited, the level becomes 1, every condition below fails and no
      // child is visited.
      visitor.CurrentLevel++;
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
        ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName is not null))
        LongName.AcceptVisitor(visitor, "LongName");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc is not null))
        Desc.AcceptVisitor(visitor, "Desc");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData is not null))
        AdminData.AcceptVisitor(visitor, "AdminData");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction is not null))
        Introduction.AcceptVisitor(visitor, "Introduction");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
        Annotations.AcceptVisitor(visitor, "Annotations");
      // Reading the reference properties creates their holders if needed, so these checks pass
      // whenever the level allows and each holder is visited even when it has no target.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ActivationReasonRepresentationRef is not null))
        ActivationReasonRepresentationRef.AcceptVisitor(visitor, "ActivationReasonRepresentationRef");
      // Collections are only visited when they have entries, so an empty collection causes no
      // visit at all.
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ContextLimitationRefs.Count > 0))
        ContextLimitationRefs.AcceptVisitor(visitor, "ContextLimitationRefs");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (DisabledInModeIrefs.Count > 0))
        DisabledInModeIrefs.AcceptVisitor(visitor, "DisabledInModeIrefs");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (StartsOnEventRef is not null))
        StartsOnEventRef.AcceptVisitor(visitor, "StartsOnEventRef");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint is not null))
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EventSourceRef is not null))
        EventSourceRef.AcceptVisitor(visitor, "EventSourceRef");
      // Restores the level so the caller's next sibling is visited at the same depth as this
      // event.
      visitor.CurrentLevel--;
    }

    #region Implementation of type Atp

    /// <summary>
    /// Gets the complex item property descriptor.
    /// </summary>
    /// <value>The complex item property descriptor.</value>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once, on the first access from any instance or static caller, and cached in the
        // static field for all later calls.
        if (_typeDescriptor is null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BswInternalTriggerOccurredEvent));
          _typeDescriptor.XsdName = "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT";
          _typeDescriptor.QualifiedName = "BswInternalTriggerOccurredEvent";
          _typeDescriptor.Description = "A BswEvent, which can happen sporadically. The event is activated by explicit calls from the module to the BSW Scheduler. The main purpose for such an event is to cause a context switch, e.g. from an ISR context into a task context. Activation and switching are handled within the same module or cluster only.";

          // Links to the base class descriptor so code working with descriptors can reach the
          // inherited properties.
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Registers the interface descriptors the class is described as realizing, so code
          // working with descriptors can match the event against any of them.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IBswInternalTriggerOccurredEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IBswScheduleEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IBswEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(
              IHasVariationPointHelper.TypeDescriptor);
          // The six property descriptors are taken by name from the interface helpers; these are
          // the same names GetPropertyValue and SetPropertyValue switch on, so a rename has to
          // change all three places.
          _typeDescriptor.PropertyDescriptors.Add(
            IAbstractEventHelper.TypeDescriptor.PropertyDescriptors["ActivationReasonRepresentationRef"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IBswEventHelper.TypeDescriptor.PropertyDescriptors["ContextLimitationRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IBswEventHelper.TypeDescriptor.PropertyDescriptors["DisabledInModeIrefs"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IBswEventHelper.TypeDescriptor.PropertyDescriptors["StartsOnEventRef"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(
            IBswInternalTriggerOccurredEventHelper.TypeDescriptor.PropertyDescriptors["EventSourceRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      // Returns the shared static descriptor, so every instance reports the same object.
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found">if set to <c>true</c> then the property has been found.</param>
    /// <returns>The property value.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // Inherited properties are resolved first; only when the base does not know the name are
      // this class's six properties tried.
      object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
        return result;

      // Reading a reference here also creates it if it did not exist. For VariationPoint the value
      // can be null while found is true, which tells an unset point apart from an unknown name.
      switch (propertyName)
      {
        case "ActivationReasonRepresentationRef":
          found = true;
          return ActivationReasonRepresentationRef;
        case "ContextLimitationRefs":
          found = true;
          return ContextLimitationRefs;
        case "DisabledInModeIrefs":
          found = true;
          return DisabledInModeIrefs;
        case "StartsOnEventRef":
          found = true;
          return StartsOnEventRef;
        case "VariationPoint":
          found = true;
          return VariationPoint;
        case "EventSourceRef":
          found = true;
          return EventSourceRef;
      }
      // An unknown name reports found as false and returns null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the specified property.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value to be set.</param>
    /// <returns>
    /// 	<c>true</c> the property could be found and set; otherwise, <c>false</c>.
    /// </returns>
    /// <exception cref="AutosarException">
    /// Property could not be set.
    /// </exception>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // The base class gets the first chance; a true result there ends the call.
      if (base.SetPropertyValue(propertyName, value))
        return true;

      switch (propertyName)
      {
        case "ActivationReasonRepresentationRef":
          // The single reference holders cannot be replaced by name; setting any of the three
          // throws instead of returning false.
          throw new AutosarArgumentOutOfRangeException(
            "Object reference property 'BswInternalTriggerOccurredEvent.ActivationReasonRepresentationRef' is readonly.");
        case "ContextLimitationRefs":
          // The collection is cleared before the new entries are added, so the value, which must
          // be an enumerable of the matching reference type, replaces the old contents. For
          // example, setting a list of two references leaves exactly those two, in the list's
          // order.
          ContextLimitationRefs.Clear();
          foreach (IBswDistinguishedPartitionObjectRef curRef in (value as System.Collections.Generic.IEnumerable<IBswDistinguishedPartitionObjectRef>))
            ContextLimitationRefs.Add(curRef);
          return true;
        case "DisabledInModeIrefs":
          DisabledInModeIrefs.Clear();
          foreach (IModeInBswModuleDescriptionInstanceRef curRef in (value as System.Collections.Generic.IEnumerable<IModeInBswModuleDescriptionInstanceRef>))
            DisabledInModeIrefs.Add(curRef);
          return true;
        case "StartsOnEventRef":
          throw new AutosarArgumentOutOfRangeException(
            "Object reference property 'BswInternalTriggerOccurredEvent.StartsOnEventRef' is readonly.");
        case "VariationPoint":
          // A value that is not an IVariationPoint is stored as null; for a real point the setter
          // also sets its parent.
          VariationPoint = value as IVariationPoint;
          return true;
        case "EventSourceRef":
          throw new AutosarArgumentOutOfRangeException(
            "Object reference property 'BswInternalTriggerOccurredEvent.EventSourceRef' is readonly.");
      }
      // False means neither the base class nor this class knows the name.
      return false;
    }

    /// <summary>
    /// Deletes the specified child.
    /// </summary>
    /// <param name="objectToBeDeleted">The object to be deleted.</param>
    /// <exception cref="ArgumentException"><c>objectToBeDeleted</c> could not be found.</exception>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      if (objectToBeDeleted is not null)
      {
        // The child first deletes all of its own children through the null argument and is then
        // marked deleted before it is unlinked below.
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted is null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        // Collection children are removed through the collection's own DeleteChild, which receives
        // the same argument.
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(LongName, objectToBeDeleted))
      {
        // Optional single children are unlinked by setting the property to null.
        LongName = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(Desc, objectToBeDeleted))
      {
        Desc = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(AdminData, objectToBeDeleted))
      {
        AdminData = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ReferenceEquals(Introduction, objectToBeDeleted))
      {
        Introduction = null;
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || Annotations.Contains(objectToBeDeleted as IAnnotation))
      {
        Annotations.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is not null) return;
      }
      // The two reference collections can be reduced or emptied here, while the single reference
      // holders have no branch and stay attached.
      if (objectToBeDeleted is null || DisabledInModeIrefs.Contains(objectToBeDeleted as IModeInBswModuleDescriptionInstanceRef))
      {
        DisabledInModeIrefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is not null) return;
      }
      if (objectToBeDeleted is null || ContextLimitationRefs.Contains(objectToBeDeleted as IBswDistinguishedPartitionObjectRef))
      {
        ContextLimitationRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted is not null) return;
      }
      // This last branch returns for a null argument too, which ends a full delete of all
      // children.
      if (objectToBeDeleted is null || ReferenceEquals(VariationPoint, objectToBeDeleted))
      {
        VariationPoint = null;
        return;
      }
      // Reached only for a non-null object that no branch above matched.
      throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region XML methods

    /// <summary>
    /// Writes the elements as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer.</param>
    public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Base class elements are written first, so the output order matches what
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);
      // A reference is only written when its target path is set, so a holder created just by
      // reading the property produces no element.
      if ((ActivationReasonRepresentationRef is not null) && (!string.IsNullOrEmpty(ActivationReasonRepresentationRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("ACTIVATION-REASON-REPRESENTATION-REF", XmlFormatHelpers.ArNamespaceUrl);
        ActivationReasonRepresentationRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // Each collection is written as a plural wrapper element with one singular element per
      // entry, and is left out completely when empty.
      if (ContextLimitationRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (IBswDistinguishedPartitionObjectRef curEntry in ContextLimitationRefs)
        {
          xmlWriter.WriteStartElement("CONTEXT-LIMITATION-REF", XmlFormatHelpers.ArNamespaceUrl);
          curEntry.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (DisabledInModeIrefs.Count > 0)
      {
        xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ModeInBswModuleDescriptionInstanceRef curEntry in DisabledInModeIrefs)
        {
          xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
          curEntry.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((StartsOnEventRef is not null) && (!string.IsNullOrEmpty(StartsOnEventRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
        StartsOnEventRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // The variation point is written whenever it is present, without checking its content.
      if (VariationPoint is not null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      // EVENT-SOURCE-REF comes last, matching the final check in ReadElementsFromXml.
      if ((EventSourceRef is not null) && (!string.IsNullOrEmpty(EventSourceRef.TargetPath)))
      {
        xmlWriter.WriteStartElement("EVENT-SOURCE-REF", XmlFormatHelpers.ArNamespaceUrl);
        EventSourceRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // The base class reads its elements first; each check below then looks only at the reader's
      // current node, so elements must come in the order written by WriteElementsAsXml, and one
      // out of order is not read here.
      base.ReadElementsFromXml(xmlReader);
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ACTIVATION-REASON-REPRESENTATION-REF"))
      {
        ActivationReasonRepresentationRef.ReadFromXml(xmlReader);
        // Advances the reader so the next check looks at the following node.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS"))
      {
        // A self-closing wrapper has no separate end element, so the loop is skipped and only the
        // final Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REF"))
            {
              // Each entry is added to the collection first and then filled from the element, so
              // entries keep document order.
              ContextLimitationRefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "CONTEXT-LIMITATION-REFS"))
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-LIMITATION-REFS");
          }
        }
        // Moves past the wrapper's end element, or past a self-closing wrapper.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-IN-MODE-IREFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DISABLED-IN-MODE-IREF"))
            {
              // Same pattern as the partition references, with its own wrapper and entry names.
              DisabledInModeIrefs.AddNew().ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "DISABLED-IN-MODE-IREFS"))
              break;
            else
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DISABLED-IN-MODE-IREFS");
          }
        }
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "STARTS-ON-EVENT-REF"))
      {
        StartsOnEventRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // The new point is attached to this event, with its parent set, before its content is
        // read; an existing point is replaced.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-SOURCE-REF"))
      {
        EventSourceRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }

    #endregion

    /// <summary>
    /// Most specific type descriptor of the object with class access scope.
    /// </summary>
    /// <remarks>
    /// This static field was introduced in order to access the descriptor through 
    /// a static context.
    /// </remarks>
    private static ITypeDescriptor _typeDescriptor;
    #endregion
  }
}
