/*
 * Holds one Response on Event diagnostic service instance of the AUTOSAR model: a variation point,
 * two object references, two child collections and two optional enum settings, on top of the
 * identifiable data the base class handles. The references and collections are created lazily by
 * their getters with this object as parent, while each optional enum pairs a backing field with a
 * Has flag that gates reading. Generic access runs through the static type descriptor together
 * with GetPropertyValue and SetPropertyValue, traversal through AcceptVisitor and the shortName
 * indexer, and removal through DeleteChild. WriteElementsAsXml and ReadElementsFromXml handle the
 * same elements in one fixed order after the base class has handled its own, so the reader relies
 * on the sequence the writer produces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This represents an instance of the "Response on Event" diagnostic service.
  /// </summary>
  public class DiagnosticResponseOnEvent : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticResponseOnEvent, GalroDorPackage_Element
  {
    #region Fields
    /// <summary>
    /// Assigned through the VariationPoint setter, which also makes this object its parent; stays
    /// null until assigned or read from XML.
    /// </summary>
    private IVariationPoint _variationPoint;
    /// <summary>
    /// The backing fields for the two references and the two collections stay null until their
    /// getters first run, which then create them with this object as parent.
    /// </summary>
    private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
    private IDiagnosticResponseOnEvent_EventsCollection _events;
    private IDiagnosticEventWindowCollection _eventWindows;
    private DiagnosticResponseOnEventActionEnum _responseOnEventAction;
    /// <summary>
    /// Tells whether _responseOnEventAction holds a valid value; the enum field keeps its last
    /// value even after this flag is cleared.
    /// </summary>
    private Boolean _hasResponseOnEventAction;
    private IDiagnosticResponseOnEventClassObjectRef _responseOnEventClassRef;
    private DiagnosticStoreEventSupportEnum _storeEventSupport;
    /// <summary>
    /// Same pairing as for the action: the StoreEventSupport getter throws while this flag is
    /// false.
    /// </summary>
    private Boolean _hasStoreEventSupport;
    #endregion

    #region Constructors

    /// <summary>
    /// Constructor for class "DiagnosticResponseOnEvent".
    /// </summary>
    public DiagnosticResponseOnEvent()
    {
    }

    /// <summary>
    /// Constructor for class "DiagnosticResponseOnEvent".
    /// </summary>
    public DiagnosticResponseOnEvent(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Constructor for class "DiagnosticResponseOnEvent".
    /// </summary>
    public DiagnosticResponseOnEvent(String shortName) : base(shortName)
    {
    }
    #endregion

    #region IDiagnosticResponseOnEvent Members
    public IVariationPoint VariationPoint
    {
      get
      {
        return _variationPoint;
      }
      set
      {
        _variationPoint = value;
        
        // Only a non-null value is re-parented; a previously assigned variation point keeps
        // whatever parent it had.
        if (value != null)
        {
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
    {
      get
      {
        // Created on first read, so this getter never returns null and callers such as
        // AcceptVisitor and the XML reader use the reference without checking; with no setter, the
        // same reference object serves for the life of this instance.
        if (_accessPermissionRef == null)
        {
          _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
        }
        return _accessPermissionRef;
      }
    }

    public IDiagnosticResponseOnEvent_EventsCollection Events
    {
      get
      {
        // Created lazily like the references, so even reading Count on a fresh instance allocates
        // an empty collection owned by this object.
        if (_events == null)
        {
          _events = new DiagnosticResponseOnEvent_EventsCollection(this);
        }
        return _events;
      }
    }

    public IDiagnosticEventWindowCollection EventWindows
    {
      get
      {
        if (_eventWindows == null)
        {
          _eventWindows = new DiagnosticEventWindowCollection(this);
        }
        return _eventWindows;
      }
    }

    /// <exception cref="AutosarPropertyValueNotSetException">
    /// Thrown if getter of an optional property is called, but no value is assigned to the property.
    /// </exception>
    public DiagnosticResponseOnEventActionEnum ResponseOnEventAction
    {
      get
      {
        // Reading before any assignment, or after HasResponseOnEventAction was set back to false,
        // throws; check the flag or use GetPropertyValue to read without an exception.
        if (HasResponseOnEventAction == false)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticResponseOnEvent.ResponseOnEventAction' failed. A value must be assigned first.");
        }
        return _responseOnEventAction;
      }
      set
      {
        _responseOnEventAction = value;
        // Assigning any value, including the enum's default, marks the property as set, which is
        // what WriteElementsAsXml checks before emitting it.
        HasResponseOnEventAction = true;
      }
    }

    public Boolean HasResponseOnEventAction
    {
      get
      {
        return _hasResponseOnEventAction;
      }
      set
      {
        // Setting the flag to false unsets the property without touching the stored enum, so
        // setting it back to true exposes the earlier value again.
        _hasResponseOnEventAction = value;
      }
    }

    public IDiagnosticResponseOnEventClassObjectRef ResponseOnEventClassRef
    {
      get
      {
        // Created on first read with this object as parent, like AccessPermissionRef, and likewise
        // without a setter.
        if (_responseOnEventClassRef == null)
        {
          _responseOnEventClassRef = new DiagnosticResponseOnEventClassObjectRef(this);
        }
        return _responseOnEventClassRef;
      }
    }

    /// <exception cref="AutosarPropertyValueNotSetException">
    /// Thrown if getter of an optional property is called, but no value is assigned to the property.
    /// </exception>
    public DiagnosticStoreEventSupportEnum StoreEventSupport
    {
      get
      {
        // Behaves like ResponseOnEventAction: throws unless a value was assigned and the Has flag
        // is still true.
        if (HasStoreEventSupport == false)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticResponseOnEvent.StoreEventSupport' failed. A value must be assigned first.");
        }
        return _storeEventSupport;
      }
      set
      {
        _storeEventSupport = value;
        HasStoreEventSupport = true;
      }
    }

    public Boolean HasStoreEventSupport
    {
      get
      {
        return _hasStoreEventSupport;
      }
      set
      {
        _hasStoreEventSupport = value;
      }
    }

    #endregion

    #region AutosarObject interface overrides

    /// <summary>
    /// Gets the subordinate object for the given shortName, searches recursively in child elements if necessary.
    /// </summary>
    public override IAutosarReferrableObject this[String shortName]
    {
      get
      {
        IAutosarReferrableObject result;

        // Children are searched in a fixed order, Desc, AdminData, Introduction, Annotations and
        // then VariationPoint, and the first non-null match is returned, so when two children know
        // the same shortName the earlier one wins; null means none of them knew it.
        if (Desc != null)
        {
          result = Desc[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (AdminData != null)
        {
          result = AdminData[shortName];
          if (result != null)
          {
            return result;
          }
        }
        if (Introduction != null)
        {
          result = Introduction[shortName];
          if (result != null)
          {
            return result;
          }
        }
        result = Annotations[shortName];
        if (result != null)
        {
          return result;
        }
        if (VariationPoint != null)
        {
          result = VariationPoint[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }
    #endregion

    #region Factory Methods

    /// <summary>
    /// Creates new instance of class "VariationPoint" and assigns it to property "VariationPoint".
    /// </summary>
    /// <returns>
    /// The created instance.
    /// </returns>
    public IVariationPoint CreateVariationPoint()
    {
      // Assigning through the property rather than the field runs the setter, so the new variation
      // point gets this object as parent and replaces any previous one.
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    #endregion

    #region Methods for iterating over all subordinate objects

    /// <summary>
    /// Accepts the given visitor and performs the callback to visit this object of class "DiagnosticResponseOnEvent". Also forwards the visitor to the direct children of the object.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor, String role = null)
    {
      // A deleted object is skipped together with its whole subtree, so the visitor never reaches
      // children of objects removed through DeleteChild.
      if (IsDeleted)
      {
        return;
      }

      visitor.Visit(this, role);
      // The level is raised after visiting this object so that every check below compares the
      // children's depth against MaxLevel; the decrement at the end restores it for this object's
      // siblings.
      visitor.CurrentLevel++;
      // Use the "if (visitor.CurrentLevel <= visitor.MaxLevel)" construct before each call of AcceptVisitor to avoid 
      // unnecessary checks of a child element when it actually will not be visited due to the visitor settings recurseFurther and recurseDeeper.
      if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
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
      if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
      {
        Annotations.AcceptVisitor(visitor, "Annotations");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
      }
      // Because the reference getters create their objects on demand, this check and the one for
      // ResponseOnEventClassRef always pass, and both references are visited even when no target
      // has been set.
      if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
      {
        AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
      }
      // Reading Count here also creates the collection if it did not exist yet.
      if (visitor.CurrentLevel <= visitor.MaxLevel && Events.Count > 0)
      {
        Events.AcceptVisitor(visitor, "Events");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && EventWindows.Count > 0)
      {
        EventWindows.AcceptVisitor(visitor, "EventWindows");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ResponseOnEventClassRef != null)
      {
        ResponseOnEventClassRef.AcceptVisitor(visitor, "ResponseOnEventClassRef");
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region Metadata
    /// <summary>
    /// Shared by all instances; null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the <see cref="ITypeDescriptor">type descriptor</see> corresponding to the class <see cref="DiagnosticResponseOnEvent"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Built once on first access and cached in the static field; every later call, including
        // GetTypeDescriptor on any instance, returns this same object.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(DiagnosticResponseOnEvent));
          _typeDescriptor.XsdName = "DIAGNOSTIC-RESPONSE-ON-EVENT";
          _typeDescriptor.QualifiedName = "DiagnosticResponseOnEvent";
          _typeDescriptor.Description = "This represents an instance of the \"Response on Event\" diagnostic service.";
          _typeDescriptor.RecommendedPackage = "DiagnosticResponseOnEvents";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          // Property descriptors are looked up by name in the descriptors of the interfaces that
          // declare them, so these names must match the ones registered there and the ones handled
          // in GetPropertyValue and SetPropertyValue.
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor.PropertyDescriptors["Events"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor.PropertyDescriptors["EventWindows"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor.PropertyDescriptors["ResponseOnEventAction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor.PropertyDescriptors["ResponseOnEventClassRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IDiagnosticResponseOnEventHelper.TypeDescriptor.PropertyDescriptors["StoreEventSupport"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor corresponding to the class of the current instance.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    /// <summary>
    /// Gets the value of the property with the given name.
    /// </summary>
    public override Object GetPropertyValue(String propertyName, ref Boolean found)
    {
      // The base class is asked first and its answer wins, so only names it does not know fall
      // through to the checks below.
      Object result = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return result;
      }

      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "AccessPermissionRef")
      {
        found = true;
        return AccessPermissionRef;
      }
      if (propertyName == "Events")
      {
        found = true;
        return Events;
      }
      if (propertyName == "EventWindows")
      {
        found = true;
        return EventWindows;
      }
      if (propertyName == "ResponseOnEventAction")
      {
        found = true;
        // An unset optional enum comes back as null instead of letting the getter throw, and a set
        // value comes back boxed; found is still true, so callers can tell an unset known property
        // from an unknown name.
        if (HasResponseOnEventAction)
        {
          return ResponseOnEventAction;
        }
        return null;
      }
      if (propertyName == "ResponseOnEventClassRef")
      {
        found = true;
        return ResponseOnEventClassRef;
      }
      if (propertyName == "StoreEventSupport")
      {
        found = true;
        if (HasStoreEventSupport)
        {
          return StoreEventSupport;
        }
        return null;
      }
      // An unknown name leaves found false and returns null.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets the value of the property with the given name.
    /// </summary>
    public override Boolean SetPropertyValue(String propertyName, Object value)
    {
      // As with reading, the base class handles its own names first.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      if (propertyName == "VariationPoint")
      {
        // The as-cast turns a value of any other type into null, which clears the variation point.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName == "AccessPermissionRef")
      {
        // Both reference properties reject replacement; their contents are changed through the
        // reference objects the getters return.
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticResponseOnEvent.AccessPermissionRef' is readonly.");
      }
      // A value that is not an enumerable of the right element type makes the foreach throw, and
      // it does so after the collection has already been cleared.
      if (propertyName == "Events")
      {
        Events.Clear();
        foreach (IDiagnosticResponseOnEvent_Event item in (value as IEnumerable<IDiagnosticResponseOnEvent_Event>))
        {
          // Items are added one by one through the collection's Add, in enumeration order.
          Events.Add(item);
        }
        return true;
      }
      if (propertyName == "EventWindows")
      {
        // As with Events, the collection is emptied first and then refilled from the enumerable.
        EventWindows.Clear();
        foreach (IDiagnosticEventWindow item in (value as IEnumerable<IDiagnosticEventWindow>))
        {
          EventWindows.Add(item);
        }
        return true;
      }
      if (propertyName == "ResponseOnEventAction")
      {
        // A null value unsets the optional enum by clearing the Has flag; the earlier enum value
        // stays stored but cannot be read through the getter.
        if (value == null)
        {
          HasResponseOnEventAction = false;
          return true;
        }
        // Any non-null value is cast to the enum and assigned through the setter, which also sets
        // HasResponseOnEventAction to true.
        ResponseOnEventAction = (DiagnosticResponseOnEventActionEnum)value;
        return true;
      }
      if (propertyName == "ResponseOnEventClassRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticResponseOnEvent.ResponseOnEventClassRef' is readonly.");
      }
      if (propertyName == "StoreEventSupport")
      {
        if (value == null)
        {
          HasStoreEventSupport = false;
          return true;
        }
        StoreEventSupport = (DiagnosticStoreEventSupportEnum)value;
        return true;
      }

      // False tells the caller that neither this class nor its base knows the name.
      return false;
    }
    #endregion

    #region Helper methods

    /// <summary>
    /// Deletes the given object from the current one.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Call DeleteChild on all direct children to allow them to remove references to objects in their subtree which are deleted.
      if (objectToBeDeleted != null)
      {
        // The child first clears its own subtree through DeleteChild(null) and is then flagged as
        // deleted, so AcceptVisitor skips it from now on.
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
        // Single children are removed by clearing the property; for example, if the given object
        // is the current Desc, Desc becomes null and the method returns without checking later
        // children.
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
        // Assigning null through the setter skips its re-parenting step.
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || Events.Contains(objectToBeDeleted as IDiagnosticResponseOnEvent_Event))
      {
        // Collection members are removed by the collection's own DeleteChild, which receives null
        // in the delete-everything case.
        Events.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      // Last branch: for a null argument the method ends after the event windows are cleared, and
      // for a match only that window is removed.
      if (objectToBeDeleted == null || EventWindows.Contains(objectToBeDeleted as IDiagnosticEventWindow))
      {
        EventWindows.DeleteChild(objectToBeDeleted);
      }
      else
      {
        // Reached only for a non-null object found in none of the children checked above.
        throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
    }
    #endregion

    #region WriteXAtter methods

    /// <summary>
    /// Writes all contained elements as XML.
    /// </summary>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base class writes its elements first, so the elements below follow them in the order
      // ReadElementsFromXml expects.
      base.WriteElementsAsXml(xmlWriter);

      // Write element VARIATION-POINT
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write element ACCESS-PERMISSION-REF
      if (AccessPermissionRef != null && !String.IsNullOrEmpty(AccessPermissionRef.TargetPath))
      {
        // Reached only when the reference has a non-empty TargetPath; the null check excludes
        // nothing, since the getter creates the reference, so the empty path is what keeps an
        // unset reference out of the output.
        xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
        AccessPermissionRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write element EVENTS
      if (Events.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENTS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticResponseOnEvent_Event> enumerator = Events.GetEnumerator();
        // Items are written in runs, a run of data-change triggers and then a run of DTC-change
        // triggers, repeated while the last MoveNext succeeded; a list stored as data, DTC, data
        // thus comes out in its stored order, each element tagged by the item's runtime type.
        bool repeat = enumerator.MoveNext();
        while (repeat)
        {
          repeat = false;
          while(enumerator.Current is IDiagnosticDataChangeTrigger)
          {
            IDiagnosticDataChangeTrigger currentItem = (IDiagnosticDataChangeTrigger)enumerator.Current;
            xmlWriter.WriteStartElement("DIAGNOSTIC-DATA-CHANGE-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
            currentItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            repeat = enumerator.MoveNext();
          }
          while(enumerator.Current is IDiagnosticDtcChangeTrigger)
          {
            IDiagnosticDtcChangeTrigger currentItem = (IDiagnosticDtcChangeTrigger)enumerator.Current;
            xmlWriter.WriteStartElement("DIAGNOSTIC-DTC-CHANGE-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
            currentItem.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
            repeat = enumerator.MoveNext();
          }
        }
        xmlWriter.WriteEndElement();
      }

      // Write element EVENT-WINDOWS
      if (EventWindows.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENT-WINDOWS", XmlFormatHelpers.ArNamespaceUrl);
        IEnumerator<IDiagnosticEventWindow> enumerator = EventWindows.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // The cast requires each item to be the concrete DiagnosticEventWindow class; any other
          // implementation of the interface makes it throw InvalidCastException.
          DiagnosticEventWindow currentItem = (DiagnosticEventWindow)enumerator.Current;
          xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-WINDOW", XmlFormatHelpers.ArNamespaceUrl);
          currentItem.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      // Write element RESPONSE-ON-EVENT-ACTION
      if (HasResponseOnEventAction)
      {
        xmlWriter.WriteStartElement("RESPONSE-ON-EVENT-ACTION", XmlFormatHelpers.ArNamespaceUrl);
        // Underscores in the enum member name become hyphens, so a member named X_Y is written as
        // X-Y; the reader turns them back before parsing.
        xmlWriter.WriteString(ResponseOnEventAction.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }

      // Write element RESPONSE-ON-EVENT-CLASS-REF
      if (ResponseOnEventClassRef != null && !String.IsNullOrEmpty(ResponseOnEventClassRef.TargetPath))
      {
        xmlWriter.WriteStartElement("RESPONSE-ON-EVENT-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
        ResponseOnEventClassRef.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // Write element STORE-EVENT-SUPPORT
      if (HasStoreEventSupport)
      {
        xmlWriter.WriteStartElement("STORE-EVENT-SUPPORT", XmlFormatHelpers.ArNamespaceUrl);
        // Written with the same name mapping as the action.
        xmlWriter.WriteString(StoreEventSupport.ToString().Replace("_", "-"));
        xmlWriter.WriteEndElement();
      }
    }
    #endregion

    #region ReadFrom methods

    /// <summary>
    /// Sets the contained elements.
    /// </summary>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below runs only when the reader is positioned on its start element, so the
      // elements are consumed in this fixed order, the same one WriteElementsAsXml uses; an
      // element in another position is not matched by its block.
      base.ReadElementsFromXml(xmlReader);

      // Parse element VARIATION-POINT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        // CreateVariationPoint already assigns the new object, so this assignment sets the same
        // instance a second time.
        VariationPoint = CreateVariationPoint();
        VariationPoint.ReadFromXml(xmlReader);
        // Advances the reader once more after the child's ReadFromXml, before the next block tests
        // its element name.
        xmlReader.Read();
      }

      // Parse element ACCESS-PERMISSION-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
      {
        // The lazily created reference is filled in place, since there is no setter to assign a
        // new one.
        AccessPermissionRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Parse element EVENTS
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENTS")
      {
        // For an empty EVENTS element the loop is skipped and the single Read below moves past it;
        // otherwise the loop stops on the EVENTS end tag and that same Read moves past the end
        // tag.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DATA-CHANGE-TRIGGER")
            {
              // The child's tag decides which kind of trigger is added to Events before that
              // trigger reads its own content.
              IXmlFormat currentItem = (IXmlFormat)Events.AddNewDiagnosticDataChangeTrigger();
              currentItem.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-DTC-CHANGE-TRIGGER")
            {
              IXmlFormat currentItem = (IXmlFormat)Events.AddNewDiagnosticDtcChangeTrigger();
              currentItem.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENTS")
              {
                break;
              }
              // Any other node inside EVENTS goes to the shared handler, which is given this
              // object and the parent tag name; the loop then tests the reader again.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENTS");
            }
          }
        }
        xmlReader.Read();
      }

      // Parse element EVENT-WINDOWS
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-WINDOWS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-EVENT-WINDOW")
            {
              // Each DIAGNOSTIC-EVENT-WINDOW becomes a new item appended by AddNew and then filled
              // from the XML.
              IXmlFormat currentItem = (IXmlFormat)EventWindows.AddNew();
              currentItem.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else
            {
              if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-WINDOWS")
              {
                break;
              }
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-WINDOWS");
            }
          }
        }
        xmlReader.Read();
      }

      // Parse element RESPONSE-ON-EVENT-ACTION
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-ON-EVENT-ACTION")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "RESPONSE-ON-EVENT-ACTION");
          // Hyphens are turned back into underscores before parsing, mirroring the writer; if
          // parsing fails the property is not assigned, so this element leaves
          // HasResponseOnEventAction unchanged.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticResponseOnEventActionEnum result, this, "ResponseOnEventAction"))
          {
            ResponseOnEventAction = result;
          }
        }
        // After ReadContentAsString the reader sits on the end tag, and for an empty element it is
        // still on the element itself; in both cases this Read moves past it.
        xmlReader.Read();
      }

      // Parse element RESPONSE-ON-EVENT-CLASS-REF
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RESPONSE-ON-EVENT-CLASS-REF")
      {
        // Filled in place like AccessPermissionRef.
        ResponseOnEventClassRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // Parse element STORE-EVENT-SUPPORT
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STORE-EVENT-SUPPORT")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "STORE-EVENT-SUPPORT");
          // Parsed the same way as RESPONSE-ON-EVENT-ACTION; a value that fails to parse leaves
          // StoreEventSupport unassigned.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out DiagnosticStoreEventSupportEnum result, this, "StoreEventSupport"))
          {
            StoreEventSupport = result;
          }
        }
        xmlReader.Read();
      }
    }
    #endregion
  }
}
