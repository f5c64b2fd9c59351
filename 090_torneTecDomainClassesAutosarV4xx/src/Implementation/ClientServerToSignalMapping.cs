using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The role of this meta-class is to provide a mapping
  /// of ClientServerOperations to SystemSignals. This
  /// contains operation invocations between server and client
  /// on port type requirement/provision level.
  /// The requirement side is called client (on it's side the
  /// operation is called) and the provision side is called
  /// server. The client and server can belong to different
  /// SystemInstances, thus a separate CallSystemSignalRef
  /// and ReturnSystemSignalRef can map the client and server
  /// related Operation Calls separately to different
  /// SystemSignals. If the ReturnSystemSignalRef is left out
  /// the mapping is done for a void operation. The SystemSignals
  /// have ApplicationArraySizeMappings that map the datatypes
  /// to the SystemSignal according to AUTOSAR TR_TraceabilityConstraints
  /// all reference operations shall specify a ClientServerInterface where all operations belongs to. Each ClientServerInterface shall have a PortInterfaceMapping which includes all operations of the ClientServerInterface.
  ///
  /// Tags: atp.recommendedPackage
  ///       atp.recommendedPackage=ClientServerToSignalMappingSet
  ///
  /// </summary>
  public class ClientServerToSignalMapping : AutosarObject, IClientServerToSignalMapping, ISystemMapping_DataMapping
  {
    private CommunicationDirectionType _communicationDirection;
    private bool _hasCommunicationDirection;
    private IConsumedEventGroupObjectRefCollection _eventGroupRefs;
    private IEventHandlerObjectRefCollection _eventHandlerRefs;
    private IDocumentationBlock _introduction;
    private IAbstractServiceInstanceObjectRefCollection _serviceInstanceRefs;
    private IVariationPoint _variationPoint;


    private ISystemSignalObjectRef _callSignalRef;
    private IOperationInSystemInstanceRef _clientServerOperationIref;
    private string _lengthClientId;
    private string _lengthSequenceCounter;
    private ISystemSignalObjectRef _returnSignalRef;
    private ISerializationTechnologyObjectRef _serializerRef;

    #region IComparable Members

    /// <summary>
    /// Compares this object with the specified object.
    /// </summary>
    public override Int32 CompareTo(object obj)
    {
      // Objects that are not mappings fall back to the base comparison. Null always sorts before
      // this object.
      var other = obj as IClientServerToSignalMapping;
      if (other == null)
      {
        return obj == null ? 1 : base.CompareTo(obj);
      }
      // The operation references take part only when both sides have one set. Otherwise, or when
      // they compare equal, the base comparison decides.
      if (ClientServerOperationIref != null && other.ClientServerOperationIref != null)
      {
        var comp = ClientServerOperationIref.CompareTo(other.ClientServerOperationIref);
        if (comp != 0)
        {
          return comp;
        }
      }

      return base.CompareTo(obj);
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the  class.
    /// </summary>
    public ClientServerToSignalMapping()
    {
    }

    /// <summary>
    /// Initializes a new instance of the  class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public ClientServerToSignalMapping(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// The communication direction of a send point of a data element.
    /// </summary>
    public CommunicationDirectionType CommunicationDirection
    {
      get
      {
        // The stored value is meaningful only while the flag is set. Use
        // HasCommunicationDirection, or GetPropertyValue, to avoid the exception.
        if (!HasCommunicationDirection)
        {
          throw new AutosarPropertyValueNotSetException("Getter for optional property 'ClientServerToSignalMapping.CommunicationDirection' failed. A value must be assigned first.");
        }
        return _communicationDirection;
      }
      set
      {
        _communicationDirection = value;
        // Assigning any value, including the enum default, marks the property as present, so it
        // will be written to XML.
        HasCommunicationDirection = true;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this  has a CommunicationDirection.
    /// </summary>
    /// <value>
    /// <c>true</c> if this  has a CommunicationDirection; otherwise, <c>false</c>.
    /// </value>
    public bool HasCommunicationDirection
    {
      get { return _hasCommunicationDirection; }
      set { _hasCommunicationDirection = value; }
    }


    /// <summary>
    /// List of EventGroupRefs::. This property provides the collection type specific query method 'Get(string eventGroupShortName)'.
    /// </summary>
    public IConsumedEventGroupObjectRefCollection EventGroupRefs
    {
      get
      {
        // The collection is created on first access and owned by this object. Reading Count
        // therefore never meets null.
        if (_eventGroupRefs == null)
        {
          _eventGroupRefs = new ConsumedEventGroupObjectRefCollection(this);
        }
        return _eventGroupRefs;
      }
    }

    /// <summary>
    /// List of EventHandlerRefs::. This property provides the collection type specific query method 'Get(string eventHandlerShortName)'.
    /// </summary>
    public IEventHandlerObjectRefCollection EventHandlerRefs
    {
      get
      {
        if (_eventHandlerRefs == null)
        {
          _eventHandlerRefs = new EventHandlerObjectRefCollection(this);
        }
        return _eventHandlerRefs;
      }
    }

    /// <summary>
    /// descriptions of purpose and usage of the element
    ///
    /// The purpose of this association is to aggregate the documentation blocks containing the description of the purpose and usage of the containing model element. The specification of a model element may have different parts that are documented by different documentation blocks.
    ///
    /// Tags: xml.namePlural=INTRODUCTIONS
    ///
    /// </summary>
    public IDocumentationBlock Introduction
    {
      get { return _introduction; }
      // Assigning the block makes this object its parent. Null clears the property without
      // touching the old block.
      set { _introduction = value;
            if (value != null)
            {
              value.ParentElement = this;
            }
            }

    }

    /// <summary>
    /// List of ServiceInstanceRefs::. This property provides the collection type specific query method 'Get(string abstractServiceInstanceShortName)'.
    /// </summary>
    public IAbstractServiceInstanceObjectRefCollection ServiceInstanceRefs
    {
      get
      {
        if (_serviceInstanceRefs == null)
        {
          _serviceInstanceRefs = new AbstractServiceInstanceObjectRefCollection(this);
        }
        return _serviceInstanceRefs;
      }
    }

    /// <summary>
    /// The VariationPoint in which this instance was used.
    /// </summary>
    public IVariationPoint VariationPoint
    {
      get { return _variationPoint; }
      set { _variationPoint = value;
            if (value != null)
            {
              value.ParentElement = this;
            }
            }

    }

    /// <summary>
    /// This is the mapping of the operation OperationCall to a SystemSignal. This attribute can be referenced only by a ClientServerOperation.
    /// </summary>
    public ISystemSignalObjectRef CallSignalRef
    {
      // Each reference is created empty on first read and then kept. There is no setter, so
      // callers change the returned object instead of replacing it.
      get
      {
        if (_callSignalRef == null)
        {
          _callSignalRef = new SystemSignalObjectRef(this);
        }
        return _callSignalRef;
      }
    }

    /// <summary>
    /// This is the reference to the operation that shall be mapped as well as the component type the operation was originally assigned to and the instance of this component type.
    /// </summary>
    public IOperationInSystemInstanceRef ClientServerOperationIref
    {
      get { return _clientServerOperationIref; }
      set { _clientServerOperationIref = value;
            if (value != null)
            {
              value.ParentElement = this;
            }
            }

    }

    /// <summary>
    /// This is the length of the ClientId that is attached to the call signal. The ClientServerToSignalMapping shall either specify none or both of the lengths of the sequenceCountes and the clientId.
    /// </summary>
    public string LengthClientId
    {
      get { return _lengthClientId; }
      // A value that fails the check is reported to the validator but is still stored. The path
      // gets "/.../" appended to mark a location below that ancestor. Without a referrable
      // ancestor the path is just "/.../".
      set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LengthClientId", value, null));
            _lengthClientId = value;
            }

    }

    /// <summary>
    /// This is the length of the SequenceCounter that is attached to the call signal. The ClientServerToSignalMapping shall either specify none or both of the lengths of the sequenceCountes and the clientId.
    /// </summary>
    public string LengthSequenceCounter
    {
      get { return _lengthSequenceCounter; }
      // Validation behaves the same way as for LengthClientId: the value is reported when invalid
      // and stored anyway.
      set { if (!DomainClassHelpers.CheckPositiveIntegerFacets(value)) FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "LengthSequenceCounter", value, null));
            _lengthSequenceCounter = value;
            }

    }

    /// <summary>
    /// This is the mapping of the operation OperationReturn to a SystemSignal. This attribute can be referenced only by ClientServerOperations with FireAndForget = 0.
    /// </summary>
    public ISystemSignalObjectRef ReturnSignalRef
    {
      get
      {
        if (_returnSignalRef == null)
        {
          _returnSignalRef = new SystemSignalObjectRef(this);
        }
        return _returnSignalRef;
      }
    }

    /// <summary>
    /// This is the Serialization Technology that is applicable for the given operation call.
    /// </summary>
    public ISerializationTechnologyObjectRef SerializerRef
    {
      get
      {
        if (_serializerRef == null)
        {
          _serializerRef = new SerializationTechnologyObjectRef(this);
        }
        return _serializerRef;
      }
    }

    /// <summary>
    /// See WithShortName.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject value;
        // Introduction is searched before VariationPoint, and the first non-null match wins. Null
        // is returned when neither holds the name.
        if (Introduction != null)
        {
          value = Introduction[shortName];
          if (value != null)
          {
            return value;
          }
        }

        if (VariationPoint != null)
        {
          value = VariationPoint[shortName];
          if (value != null)
          {
            return value;
          }
        }


        return null;
      }
    }

    #endregion

    #region Create methods

    /// <summary>
    /// Creates a new instance of type 
    /// </summary>
    /// <returns> The created instance</returns>
    public IDocumentationBlock CreateIntroduction()
    {
      // This replaces any existing Introduction with a fresh block, and the setter attaches it to
      // this object.
      Introduction = V4xxMain.Factory.CreateDocumentationBlock();
      return Introduction;
    }

    /// <summary>
    /// Creates a new instance of type 
    /// </summary>
    /// <returns> The created instance</returns>
    public IVariationPoint CreateVariationPoint()
    {
      VariationPoint = V4xxMain.Factory.CreateVariationPoint();
      return VariationPoint;
    }

    /// <summary>
    /// Creates a new instance of type .
    /// </summary>
    /// <returns> The created instance</returns>
    public IOperationInSystemInstanceRef CreateClientServerOperationIref()
    {
      // Any existing operation reference is discarded in favour of a new one.
      ClientServerOperationIref = V4xxMain.Factory.CreateOperationInSystemInstanceRef();
      return ClientServerOperationIref;
    }

    #endregion

    #region Accept Visitor

    /// <summary>
    /// Accepts a visitor for visiting an object structure.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    /// <param name="role">An optional role of the object which will be visited.</param>
    public override void AcceptVisitor(IVisitor visitor, string role = null)
    {
      // A deleted object and its whole subtree are skipped.
      if (IsDeleted)
      {
        return;
      }
      visitor.Visit(this, role);
      // Children are visited one level deeper than this object, and the level is restored after
      // them. Every child is tested against MaxLevel, so with MaxLevel equal to the entry level
      // only this object is visited.
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel <= visitor.MaxLevel && EventGroupRefs.Count > 0)
      {
        ((IAutosarObjectBase)EventGroupRefs).AcceptVisitor(visitor, "EventGroupRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && EventHandlerRefs.Count > 0)
      {
        ((IAutosarObjectBase)EventHandlerRefs).AcceptVisitor(visitor, "EventHandlerRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
      {
        ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ServiceInstanceRefs.Count > 0)
      {
        ((IAutosarObjectBase)ServiceInstanceRefs).AcceptVisitor(visitor, "ServiceInstanceRefs");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
      {
        ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
      }
      // Reading CallSignalRef, ReturnSignalRef or SerializerRef here creates the reference object
      // if it did not exist yet, so those null checks always pass.
      if (visitor.CurrentLevel <= visitor.MaxLevel && CallSignalRef != null)
      {
        ((IAutosarObjectBase)CallSignalRef).AcceptVisitor(visitor, "CallSignalRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && ClientServerOperationIref != null)
      {
        ((IAutosarObjectBase) ClientServerOperationIref).AcceptVisitor(visitor, "ClientServerOperationIref");
      }

      if (visitor.CurrentLevel <= visitor.MaxLevel && ReturnSignalRef != null)
      {
        ((IAutosarObjectBase)ReturnSignalRef).AcceptVisitor(visitor, "ReturnSignalRef");
      }
      if (visitor.CurrentLevel <= visitor.MaxLevel && SerializerRef != null)
      {
        ((IAutosarObjectBase)SerializerRef).AcceptVisitor(visitor, "SerializerRef");
      }

      // This must pair with the increment above. Otherwise every later sibling visit would run at
      // the wrong depth.
      visitor.CurrentLevel--;
    }

    #endregion

    #region TypeDescriptor

    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The descriptor is built on first access and cached in a static field shared by all
        // instances. Property descriptors are added in the same sequence used by the XML reader
        // and writer.
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof (ClientServerToSignalMapping))
          {
            XsdName = "CLIENT-SERVER-TO-SIGNAL-MAPPING",
            QualifiedName = "ClientServerToSignalMapping",
            Description = "This element maps the ClientServerOperation to call- and return-SystemSignals.",
            BaseTypeDescriptor = AutosarObject.TypeDescriptor,
            LifeCycleStatus = "valid"

          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataMappingHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventGroupRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["EventHandlerRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
          _typeDescriptor.PropertyDescriptors.Add(IDataMappingHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["CallSignalRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["ClientServerOperationIref"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["LengthClientId"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["LengthSequenceCounter"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["ReturnSignalRef"]);
          _typeDescriptor.PropertyDescriptors.Add(IClientServerToSignalMappingHelper.TypeDescriptor.PropertyDescriptors["SerializerRef"]);
        }
        return _typeDescriptor;
      }
    }

    /// <summary>
    /// Gets the type descriptor of this object.
    /// </summary>
    /// <returns> The type descriptor for this object.</returns>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #endregion

    #region Get Property Value by Name
  
    /// <summary>
    /// Gets a specific property value of this object. The moodel specific implementation.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="found"> Returns true if the specified property exists, otherwise false.</param>
    /// <returns> The value of the property.</returns>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // The base class gets the first chance, so a name it knows is never handled here.
      var value = base.GetPropertyValue(propertyName, ref found);
      if (found)
      {
        return value;
      }
      if (propertyName == "CommunicationDirection")
      {
        found = true;
        // Returns a null nullable value when unset, rather than throwing as the property getter
        // does.
        return HasCommunicationDirection ? CommunicationDirection : (CommunicationDirectionType?)null;
      }
      if (propertyName == "EventGroupRefs")
      {
        found = true;
        return EventGroupRefs;
      }
      if (propertyName == "EventHandlerRefs")
      {
        found = true;
        return EventHandlerRefs;
      }
      if (propertyName == "Introduction")
      {
        found = true;
        return Introduction;
      }
      if (propertyName == "ServiceInstanceRefs")
      {
        found = true;
        return ServiceInstanceRefs;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "CallSignalRef")
      {
        found = true;
        return CallSignalRef;
      }
      if (propertyName == "ClientServerOperationIref")
      {
        found = true;
        return ClientServerOperationIref;
      }
      if (propertyName == "LengthClientId")
      {
        found = true;
        return LengthClientId;
      }
      if (propertyName == "LengthSequenceCounter")
      {
        found = true;
        return LengthSequenceCounter;
      }
      if (propertyName == "ReturnSignalRef")
      {
        found = true;
        return ReturnSignalRef;
      }
      if (propertyName == "SerializerRef")
      {
        found = true;
        return SerializerRef;
      }
      found = false;

      return null;
    }

    #endregion

    #region Set Property Value by Name

    /// <summary>
    /// Sets a specific property value of this object. The moodel specific implementation.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    /// <param name="value">The value of the property.</param>
    /// <returns>Returns true if the specified property exists, otherwise false.</returns>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // Names handled by the base class take precedence, as in GetPropertyValue.
      if (base.SetPropertyValue(propertyName, value))
      {
        return true;
      }
      if (propertyName == "CommunicationDirection")
      {
        // Null only clears the presence flag. The old enum value stays in the field but is no
        // longer exposed.
        if (value == null)
        {
          HasCommunicationDirection = false;
          return true;
        }
        // The unboxing cast throws when the value is not a CommunicationDirectionType.
        CommunicationDirection = (CommunicationDirectionType) value;
        return true;
      }
      if (propertyName == "EventGroupRefs")
      {
        // The existing entries are removed before the new ones are added. The value must be an
        // IEnumerable of the item type, because a null from the "as" cast would be dereferenced
        // after the clear.
        EventGroupRefs.Clear();
        var source = (value as IEnumerable<IConsumedEventGroupObjectRef>).GetEnumerator();
        while (source.MoveNext())
        {
          var item = source.Current;
          EventGroupRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "EventHandlerRefs")
      {
        EventHandlerRefs.Clear();
        var source = (value as IEnumerable<IEventHandlerObjectRef>).GetEnumerator();
        while (source.MoveNext())
        {
          var item = source.Current;
          EventHandlerRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "Introduction")
      {
        Introduction = value as IDocumentationBlock;
        return true;
      }
      if (propertyName == "ServiceInstanceRefs")
      {
        ServiceInstanceRefs.Clear();
        var source = (value as IEnumerable<IAbstractServiceInstanceObjectRef>).GetEnumerator();
        while (source.MoveNext())
        {
          var item = source.Current;
          ServiceInstanceRefs.Add(item);
        }
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        VariationPoint = value as IVariationPoint;
        return true;
      }
      // Reference properties cannot be replaced by name. Change them through the object the getter
      // returns.
      if (propertyName == "CallSignalRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerToSignalMapping.CallSignalRef' is readonly.");
      }
      if (propertyName == "ClientServerOperationIref")
      {
        ClientServerOperationIref = value as IOperationInSystemInstanceRef;
        return true;
      }
      if (propertyName == "LengthClientId")
      {
        // A value that is not a string becomes null through the "as" cast, which removes the
        // element from the XML output.
        LengthClientId = value as string;
        return true;
      }
      if (propertyName == "LengthSequenceCounter")
      {
        LengthSequenceCounter = value as string;
        return true;
      }
      if (propertyName == "ReturnSignalRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerToSignalMapping.ReturnSignalRef' is readonly.");
      }
      if (propertyName == "SerializerRef")
      {
        throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerToSignalMapping.SerializerRef' is readonly.");
      }


      // False tells the caller the name is unknown to this type and to its base.
      return false;
    }

    #endregion

    /// <summary>
    /// Deletes a child if it exists.
    /// </summary>
    /// <param name="objectToBeDeleted">Child that should be removed.</param>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // The target's own children are deleted first, by passing null, and the target is marked
      // deleted before it is detached from this object.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }
      // With a null argument every branch runs in turn, and only the last one returns.
      if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
      {
        Introduction = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EventGroupRefs.Contains(objectToBeDeleted as IConsumedEventGroupObjectRef))
      {
        EventGroupRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EventHandlerRefs.Contains(objectToBeDeleted as IEventHandlerObjectRef))
      {
        EventHandlerRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ServiceInstanceRefs.Contains(objectToBeDeleted as IAbstractServiceInstanceObjectRef))
      {
        ServiceInstanceRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || ClientServerOperationIref == objectToBeDeleted)
      {
        ClientServerOperationIref = null;
        return;
      }
      // The lazily created references are not matched by any branch, so passing them ends up
      // here.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #region Xml De-/Encoding

    /// <summary>
    /// Writes this object as XML.
    /// </summary>
    /// <param name="xmlWriter"> The XML writer.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // Elements are written in the sequence ReadElementsFromXml expects. Reordering the blocks
      // here without matching the reader would lose data on a round trip.
      base.WriteElementsAsXml(xmlWriter);

      // Only the flag decides whether the element is written. Reading CommunicationDirection while
      // the flag is false would throw.
      if (HasCommunicationDirection)
      {
        xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(CommunicationDirection.ToString());
        xmlWriter.WriteEndElement();
      }

      // Empty collections produce no wrapper element at all, rather than an empty one.
      if (EventGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENT-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in EventGroupRefs)
        {
          xmlWriter.WriteStartElement("EVENT-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat) item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (EventHandlerRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENT-HANDLER-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in EventHandlerRefs)
        {
          xmlWriter.WriteStartElement("EVENT-HANDLER-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat) item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }


      if (Introduction != null)
      {
        xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) Introduction).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ServiceInstanceRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("SERVICE-INSTANCE-REFS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (var item in ServiceInstanceRefs)
        {
          xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat) item).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }

      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // The getter creates the reference on first access, so it is never null here. In practice,
      // an empty or null TargetPath is what suppresses the element.
      if (CallSignalRef != null && !String.IsNullOrEmpty(CallSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("CALL-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)CallSignalRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (ClientServerOperationIref != null)
      {
        xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION-IREF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat) ClientServerOperationIref).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      // This checks the field, not a validity flag. An empty string is still written, as an empty
      // element, and a value that failed validation is written as well.
      if (_lengthClientId != null)
      {
        xmlWriter.WriteStartElement("LENGTH-CLIENT-ID", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LengthClientId);
        xmlWriter.WriteEndElement();
      }

      if (_lengthSequenceCounter != null)
      {
        xmlWriter.WriteStartElement("LENGTH-SEQUENCE-COUNTER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LengthSequenceCounter);
        xmlWriter.WriteEndElement();
      }

      if (ReturnSignalRef != null && !String.IsNullOrEmpty(ReturnSignalRef.TargetPath))
      {
        xmlWriter.WriteStartElement("RETURN-SIGNAL-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)ReturnSignalRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }

      if (SerializerRef != null && !String.IsNullOrEmpty(SerializerRef.TargetPath))
      {
        xmlWriter.WriteStartElement("SERIALIZER-REF", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SerializerRef).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Fill the content of this object from an XmlReader (read from an XML file).
    /// </summary>
    /// <param name="xmlReader">The XML reader.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below fires only when the reader is already on that exact element, so elements
      // are matched in this fixed sequence, the same one WriteElementsAsXml emits. An element that
      // appears earlier than its slot is not picked up by any later block. Every block leaves the
      // reader on the node after the element it consumed, which is what lets the next check work.
      base.ReadElementsFromXml(xmlReader);

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
      {
        // A self-closing element carries no text, so the property stays unset. The Read below
        // still steps past the element in either case.
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
          // If the text does not parse, CommunicationDirection is not assigned and
          // HasCommunicationDirection keeps its previous value.
          if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out CommunicationDirectionType value, this, "CommunicationDirection"))
          {
            CommunicationDirection = value;
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // Consumes EVENT-GROUP-REF children until the closing EVENT-GROUP-REFS tag. Any other
          // node goes to HandleUnexpectedXmlNode, which is expected to advance the reader so the
          // loop can progress.
          while (true)
          {
            //Reading "EVENT-GROUP-REF" element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-REF")
            {
              ((IXmlFormat)EventGroupRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue; // continue while loop
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-GROUP-REFS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-GROUP-REFS");
          }
        }
        // When the element is not empty, this steps past the closing EVENT-GROUP-REFS tag on which
        // the loop stopped. When it is empty, it steps past the element itself.
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-HANDLER-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            //Reading "EVENT-HANDLER-REF" element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-HANDLER-REF")
            {
              ((IXmlFormat)EventHandlerRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue; // continue while loop
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "EVENT-HANDLER-REFS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-HANDLER-REFS");
          }
        }
        xmlReader.Read();
      }


      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
      {
        // CreateIntroduction already assigns the property, so this extra assignment sets the same
        // instance again.
        Introduction = CreateIntroduction();
        ((IXmlFormat)Introduction).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          while (true)
          {
            //Reading "SERVICE-INSTANCE-REF" element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
            {
              ((IXmlFormat)ServiceInstanceRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
              continue; // continue while loop
            }
            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SERVICE-INSTANCE-REFS")
            {
              break;
            }
            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SERVICE-INSTANCE-REFS");
          }
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
      {
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      // The reference object comes from the lazy getter and is filled in place, because the
      // property has no setter.
      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CALL-SIGNAL-REF")
      {
        ((IXmlFormat)CallSignalRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION-IREF")
      {
        ClientServerOperationIref = CreateClientServerOperationIref();
        ((IXmlFormat) ClientServerOperationIref).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH-CLIENT-ID")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH-CLIENT-ID");
          // This goes through the property setter, so a value read from the file is validated and
          // reported the same way as a value set in code.
          LengthClientId = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH-SEQUENCE-COUNTER")
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH-SEQUENCE-COUNTER");
          LengthSequenceCounter = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-SIGNAL-REF")
      {
        ((IXmlFormat)ReturnSignalRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERIALIZER-REF")
      {
        ((IXmlFormat)SerializerRef).ReadFromXml(xmlReader);
        xmlReader.Read();
      }

    }

    #endregion
  }
}
