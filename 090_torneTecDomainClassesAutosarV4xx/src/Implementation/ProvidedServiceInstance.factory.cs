/*
 * Supplies the reflective and serialization side of ProvidedServiceInstance: a lazily built static
 * type descriptor, property get and set by name, child deletion, and XML reading and writing. Each
 * of these operations first defers to the base class and only then handles the members declared
 * here, so inherited names and elements are handled first. Writing and reading walk the members in
 * the same fixed element order, and the reader accepts elements only in that sequence. Reading and
 * setting by name go through the property setters and Create methods of the other partial part.
 * Values from XML or set by name therefore get the same facet checks and re-parenting as direct
 * assignments.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class ProvidedServiceInstance
  {
    /// <summary>
    /// Shared by every instance, null until TypeDescriptor is first read, and then built once and
    /// reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Creates an instance without parent or short name. Every member declared in this class starts
    /// null or empty and is filled only on use.
    /// </summary>
    public ProvidedServiceInstance()
    {
    }

    /// <summary>
    /// The parent is handed to the base constructor. No member declared in this class is
    /// initialised here.
    /// </summary>
    public ProvidedServiceInstance(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region Construction

    /// <summary>
    /// The short name is handed to the base constructor. As with the other constructors, the
    /// members declared here start empty.
    /// </summary>
    public ProvidedServiceInstance(string shortName)
      : base(shortName)
    {
    }

    #endregion

    #region Instance Members

    /// <summary>
    /// Built on the first read and cached in the static field, so every later read, from any
    /// instance, returns the same descriptor object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor 
    { 
      get
      {
        if (_typeDescriptor == null)
        {
          // Records the XML element name for this type, its qualified name, a description, its
          // life-cycle status and a link to the base type's descriptor.
          _typeDescriptor = new TypeDescriptor(typeof(ProvidedServiceInstance));
          _typeDescriptor.XsdName = "PROVIDED-SERVICE-INSTANCE";
          _typeDescriptor.QualifiedName = "ProvidedServiceInstance";
          _typeDescriptor.Description = "Service instances that are provided by the ECU that is connected via the ApplicationEndpoint to a CommunicationConnector.";
          _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
          _typeDescriptor.LifeCycleStatus = "valid";

          // interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor);
          // One descriptor is added for each interface helper listed here. The property
          // descriptors below are looked up by name in these same helpers' descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // properties
          _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["CapabilityRecords"]);
          // Property descriptors are not created here; they are taken by name from the helpers.
          // There is one for each of the 19 members declared in this class. The first four come
          // from the abstract service instance helper, VariationPoint comes from the variation
          // point helper, and the rest come from the provided service instance helper.
          _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MajorVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodActivationRoutingGroups"]);
          _typeDescriptor.PropertyDescriptors.Add(IAbstractServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RoutingGroupRefs"]);
          _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AllowedServiceConsumers"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AutoAvailable"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["EventHandlers"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["InstanceIdentifier"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LoadBalancingPriority"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LoadBalancingWeight"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["LocalUnicastAddresss"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MinorVersion"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["Priority"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RemoteMulticastSubscriptionAddresss"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["RemoteUnicastAddresss"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SdServerConfig"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["SdServerTimerConfigs"]);
          _typeDescriptor.PropertyDescriptors.Add(IProvidedServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["ServiceIdentifier"]);
        }
        return _typeDescriptor; 
      }
    }

    /// <summary>
    /// Instance access to the shared static descriptor, so every instance returns the same object.
    /// </summary>
    public override ITypeDescriptor GetTypeDescriptor()
    {
      return TypeDescriptor;
    }

    #region IAutosarObject members

    /// <summary>
    /// Resolves a property by name. The base class gets the first chance; only if it reports not
    /// found are the names declared here compared, using exact, case-sensitive string equality.
    /// </summary>
    public override object GetPropertyValue(string propertyName, ref bool found)
    {
      // found is passed by ref so the base can set it. When the base reports true, its result is
      // returned as is, even if that result is null.
      object result = base.GetPropertyValue(propertyName, ref found);

      if (found)
      {
        return result;
      }

      // properties - proceed with get
      if (propertyName == "CapabilityRecords")
      {
        // Collection properties return the lazily created collection itself, never null. A caller
        // that changes the returned collection changes this object.
        found = true;
        return CapabilityRecords;
      }
      if (propertyName == "MajorVersion")
      {
        found = true;
        // Scalar properties return the stored string, which is null while unset.
        return MajorVersion;
      }
      if (propertyName == "MethodActivationRoutingGroups")
      {
        found = true;
        return MethodActivationRoutingGroups;
      }
      if (propertyName == "RoutingGroupRefs")
      {
        found = true;
        return RoutingGroupRefs;
      }
      if (propertyName == "VariationPoint")
      {
        found = true;
        return VariationPoint;
      }
      if (propertyName == "AllowedServiceConsumers")
      {
        found = true;
        return AllowedServiceConsumers;
      }
      if (propertyName == "AutoAvailable")
      {
        found = true;
        return AutoAvailable;
      }
      if (propertyName == "EventHandlers")
      {
        found = true;
        return EventHandlers;
      }
      if (propertyName == "InstanceIdentifier")
      {
        found = true;
        return InstanceIdentifier;
      }
      if (propertyName == "LoadBalancingPriority")
      {
        found = true;
        return LoadBalancingPriority;
      }
      if (propertyName == "LoadBalancingWeight")
      {
        found = true;
        return LoadBalancingWeight;
      }
      if (propertyName == "LocalUnicastAddresss")
      {
        found = true;
        return LocalUnicastAddresss;
      }
      if (propertyName == "MinorVersion")
      {
        found = true;
        return MinorVersion;
      }
      if (propertyName == "Priority")
      {
        found = true;
        return Priority;
      }
      if (propertyName == "RemoteMulticastSubscriptionAddresss")
      {
        found = true;
        return RemoteMulticastSubscriptionAddresss;
      }
      if (propertyName == "RemoteUnicastAddresss")
      {
        found = true;
        return RemoteUnicastAddresss;
      }
      if (propertyName == "SdServerConfig")
      {
        found = true;
        return SdServerConfig;
      }
      if (propertyName == "SdServerTimerConfigs")
      {
        found = true;
        return SdServerTimerConfigs;
      }
      if (propertyName == "ServiceIdentifier")
      {
        found = true;
        return ServiceIdentifier;
      }
      

      // For an unknown name, found is set to false and null is returned. Callers must test found
      // rather than the returned value to tell a missing property from one that is merely unset.
      found = false;
      return null;
    }

    /// <summary>
    /// Sets a property by name and returns whether the name was handled. The base class is tried
    /// first.
    /// </summary>
    public override bool SetPropertyValue(string propertyName, object value)
    {
      // A name that the base class handles never reaches the members declared below.
      if(base.SetPropertyValue(propertyName, value))
      {
        return true;
      }

      // properties
      if (propertyName=="CapabilityRecords")
      {
        // A collection assignment replaces the contents: the collection is cleared, then each
        // element of the given sequence is added in order.
        CapabilityRecords.Clear();
        // The value must be a sequence of this element type. For example, a list of two records
        // leaves exactly those two records in the collection, in list order.
        foreach(ITagWithOptionalValue o in (value as IEnumerable<ITagWithOptionalValue>))
        {
          CapabilityRecords.Add(o);
        }
        return true;
      }
      if (propertyName == "MajorVersion")
      {
        // Scalars go through the property setter, so the facet check and validator report run here
        // too. A non-string value such as a boxed integer 5 becomes null through the as cast, and
        // the property is cleared.
        MajorVersion = value as string;
        return true;
      }
      if (propertyName=="MethodActivationRoutingGroups")
      {
        MethodActivationRoutingGroups.Clear();
        foreach(IPduActivationRoutingGroup o in (value as IEnumerable<IPduActivationRoutingGroup>))
        {
          MethodActivationRoutingGroups.Add(o);
        }
        return true;
      }
      if (propertyName=="RoutingGroupRefs")
      {
        RoutingGroupRefs.Clear();
        foreach(ISoAdRoutingGroupObjectRef o in (value as IEnumerable<ISoAdRoutingGroupObjectRef>))
        {
          RoutingGroupRefs.Add(o);
        }
        return true;
      }
      if (propertyName == "VariationPoint")
      {
        // A value that is not an IVariationPoint becomes null and removes the current variation
        // point. A matching value is re-parented to this instance by the setter.
        VariationPoint = value as IVariationPoint;
        return true;
      }
      if (propertyName=="AllowedServiceConsumers")
      {
        AllowedServiceConsumers.Clear();
        foreach(INetworkEndpointRefConditional o in (value as IEnumerable<INetworkEndpointRefConditional>))
        {
          AllowedServiceConsumers.Add(o);
        }
        return true;
      }
      if (propertyName == "AutoAvailable")
      {
        AutoAvailable = value as string;
        return true;
      }
      if (propertyName=="EventHandlers")
      {
        EventHandlers.Clear();
        foreach(IEventHandler o in (value as IEnumerable<IEventHandler>))
        {
          EventHandlers.Add(o);
        }
        return true;
      }
      if (propertyName == "InstanceIdentifier")
      {
        InstanceIdentifier = value as string;
        return true;
      }
      if (propertyName == "LoadBalancingPriority")
      {
        LoadBalancingPriority = value as string;
        return true;
      }
      if (propertyName == "LoadBalancingWeight")
      {
        LoadBalancingWeight = value as string;
        return true;
      }
      if (propertyName=="LocalUnicastAddresss")
      {
        LocalUnicastAddresss.Clear();
        foreach(IApplicationEndpointRefConditional o in (value as IEnumerable<IApplicationEndpointRefConditional>))
        {
          LocalUnicastAddresss.Add(o);
        }
        return true;
      }
      if (propertyName == "MinorVersion")
      {
        MinorVersion = value as string;
        return true;
      }
      if (propertyName == "Priority")
      {
        Priority = value as string;
        return true;
      }
      if (propertyName=="RemoteMulticastSubscriptionAddresss")
      {
        RemoteMulticastSubscriptionAddresss.Clear();
        foreach(IApplicationEndpointRefConditional o in (value as IEnumerable<IApplicationEndpointRefConditional>))
        {
          RemoteMulticastSubscriptionAddresss.Add(o);
        }
        return true;
      }
      if (propertyName=="RemoteUnicastAddresss")
      {
        RemoteUnicastAddresss.Clear();
        foreach(IApplicationEndpointRefConditional o in (value as IEnumerable<IApplicationEndpointRefConditional>))
        {
          RemoteUnicastAddresss.Add(o);
        }
        return true;
      }
      if (propertyName == "SdServerConfig")
      {
        // Same handling as VariationPoint: an unmatched type clears the config, and a matching one
        // is stored and re-parented.
        SdServerConfig = value as ISdServerConfig;
        return true;
      }
      if (propertyName=="SdServerTimerConfigs")
      {
        SdServerTimerConfigs.Clear();
        foreach(ISomeipSdServerServiceInstanceConfigRefConditional o in (value as IEnumerable<ISomeipSdServerServiceInstanceConfigRefConditional>))
        {
          SdServerTimerConfigs.Add(o);
        }
        return true;
      }
      if (propertyName == "ServiceIdentifier")
      {
        ServiceIdentifier = value as string;
        return true;
      }
      // false tells the caller that neither the base class nor this class knows the name.
      return false;
    }

    /// <summary>
    /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
    /// </summary>
    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
    {
      // Before any membership test, the target's own children are deleted through
      // DeleteChild(null) and the target is flagged IsDeleted. From then on, AcceptVisitor skips
      // it.
      if (objectToBeDeleted != null)
      {
        objectToBeDeleted.DeleteChild(null);
        objectToBeDeleted.IsDeleted = true;
      }

      // With a non-null argument, the first member that holds the object deletes it and the method
      // returns. With null, every branch runs: single children are cleared, and DeleteChild(null)
      // is called on each collection.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
        ShortNameFragments.DeleteChild(objectToBeDeleted);
        // Example: for an event handler, once EventHandlers.Contains finds it, the handler is
        // removed there and the method returns without testing the later members.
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
      if (objectToBeDeleted == null || CapabilityRecords.Contains(objectToBeDeleted as ITagWithOptionalValue))
      {
        CapabilityRecords.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || MethodActivationRoutingGroups.Contains(objectToBeDeleted as IPduActivationRoutingGroup))
      {
        MethodActivationRoutingGroups.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RoutingGroupRefs.Contains(objectToBeDeleted as ISoAdRoutingGroupObjectRef))
      {
        RoutingGroupRefs.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
      {
        // Assigning null through the setter only empties the slot; the removed object keeps its
        // ParentElement.
        VariationPoint = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || AllowedServiceConsumers.Contains(objectToBeDeleted as INetworkEndpointRefConditional))
      {
        AllowedServiceConsumers.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || EventHandlers.Contains(objectToBeDeleted as IEventHandler))
      {
        EventHandlers.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || LocalUnicastAddresss.Contains(objectToBeDeleted as IApplicationEndpointRefConditional))
      {
        LocalUnicastAddresss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RemoteMulticastSubscriptionAddresss.Contains(objectToBeDeleted as IApplicationEndpointRefConditional))
      {
        RemoteMulticastSubscriptionAddresss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RemoteUnicastAddresss.Contains(objectToBeDeleted as IApplicationEndpointRefConditional))
      {
        RemoteUnicastAddresss.DeleteChild(objectToBeDeleted);
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SdServerConfig == objectToBeDeleted)
      {
        SdServerConfig = null;
        if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || SdServerTimerConfigs.Contains(objectToBeDeleted as ISomeipSdServerServiceInstanceConfigRefConditional))
      {
        SdServerTimerConfigs.DeleteChild(objectToBeDeleted);
        // This last branch returns in both modes, so a null argument ends here after every member
        // has been cleared.
        return;
      }
      // Reached only with a non-null object that none of the members holds.
      throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
    }

    #endregion

    #region IXmlFormat members

    /// <summary>
    /// Writes the elements of the given object as xml.
    /// </summary>
    /// <param name="xmlWriter">The <see cref="System.Xml.XmlWriter">XmlWriter</see>.</param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // base class
      base.WriteElementsAsXml(xmlWriter);
      // After the base elements, the members follow in the fixed order that ReadElementsFromXml
      // expects. A collection is written only when it is non-empty, as a wrapper element with one
      // child element per item.
      if (CapabilityRecords.Count > 0)
      {
        xmlWriter.WriteStartElement("CAPABILITY-RECORDS", XmlFormatHelpers.ArNamespaceUrl);
        // foreach casts each item to the concrete class, so every item in this collection must be
        // that class, not just an implementation of the interface.
        foreach (TagWithOptionalValue capabilityRecord in CapabilityRecords)
        {
          xmlWriter.WriteStartElement("TAG-WITH-OPTIONAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
          capabilityRecord.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // Scalars are tested through their backing fields. An empty string is still written, as an
      // empty element, while null leaves the element out.
      if (_majorVersion != null)
      {
        xmlWriter.WriteStartElement("MAJOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MajorVersion);
        xmlWriter.WriteEndElement();
      }
      if (MethodActivationRoutingGroups.Count > 0)
      {
        xmlWriter.WriteStartElement("METHOD-ACTIVATION-ROUTING-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (PduActivationRoutingGroup methodActivationRoutingGroup in MethodActivationRoutingGroups)
        {
          xmlWriter.WriteStartElement("PDU-ACTIVATION-ROUTING-GROUP", XmlFormatHelpers.ArNamespaceUrl);
          methodActivationRoutingGroup.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (RoutingGroupRefs.Count > 0)
      {
        xmlWriter.WriteStartElement("ROUTING-GROUP-REFS", XmlFormatHelpers.ArNamespaceUrl);
        // Reference items are written through IXmlFormat rather than a concrete class, so any
        // implementation of that interface is accepted here.
        foreach (ISoAdRoutingGroupObjectRef routingGroupRef in RoutingGroupRefs)
        {
          xmlWriter.WriteStartElement("ROUTING-GROUP-REF", XmlFormatHelpers.ArNamespaceUrl);
          ((IXmlFormat)routingGroupRef).WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The single child is wrapped in its own element and writes its content through IXmlFormat.
      if (VariationPoint != null)
      {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (AllowedServiceConsumers.Count > 0)
      {
        xmlWriter.WriteStartElement("ALLOWED-SERVICE-CONSUMERS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (NetworkEndpointRefConditional allowedServiceConsumer in AllowedServiceConsumers)
        {
          xmlWriter.WriteStartElement("NETWORK-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          allowedServiceConsumer.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_autoAvailable != null)
      {
        xmlWriter.WriteStartElement("AUTO-AVAILABLE", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(AutoAvailable);
        xmlWriter.WriteEndElement();
      }
      if (EventHandlers.Count > 0)
      {
        xmlWriter.WriteStartElement("EVENT-HANDLERS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (EventHandler eventHandler in EventHandlers)
        {
          xmlWriter.WriteStartElement("EVENT-HANDLER", XmlFormatHelpers.ArNamespaceUrl);
          eventHandler.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_instanceIdentifier != null)
      {
        xmlWriter.WriteStartElement("INSTANCE-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(InstanceIdentifier);
        xmlWriter.WriteEndElement();
      }
      if (_loadBalancingPriority != null)
      {
        xmlWriter.WriteStartElement("LOAD-BALANCING-PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LoadBalancingPriority);
        xmlWriter.WriteEndElement();
      }
      if (_loadBalancingWeight != null)
      {
        xmlWriter.WriteStartElement("LOAD-BALANCING-WEIGHT", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(LoadBalancingWeight);
        xmlWriter.WriteEndElement();
      }
      if (LocalUnicastAddresss.Count > 0)
      {
        // This list and the two remote address lists use the same item element name. Only the
        // wrapper name tells them apart when the XML is read back.
        xmlWriter.WriteStartElement("LOCAL-UNICAST-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ApplicationEndpointRefConditional localUnicastAddress in LocalUnicastAddresss)
        {
          xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          localUnicastAddress.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (_minorVersion != null)
      {
        xmlWriter.WriteStartElement("MINOR-VERSION", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(MinorVersion);
        xmlWriter.WriteEndElement();
      }
      if (_priority != null)
      {
        xmlWriter.WriteStartElement("PRIORITY", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(Priority);
        xmlWriter.WriteEndElement();
      }
      if (RemoteMulticastSubscriptionAddresss.Count > 0)
      {
        xmlWriter.WriteStartElement("REMOTE-MULTICAST-SUBSCRIPTION-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ApplicationEndpointRefConditional remoteMulticastSubscriptionAddress in RemoteMulticastSubscriptionAddresss)
        {
          xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          remoteMulticastSubscriptionAddress.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (RemoteUnicastAddresss.Count > 0)
      {
        xmlWriter.WriteStartElement("REMOTE-UNICAST-ADDRESSS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (ApplicationEndpointRefConditional remoteUnicastAddress in RemoteUnicastAddresss)
        {
          xmlWriter.WriteStartElement("APPLICATION-ENDPOINT-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          remoteUnicastAddress.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if (SdServerConfig != null)
      {
        xmlWriter.WriteStartElement("SD-SERVER-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
        ((IXmlFormat)SdServerConfig).WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
      if (SdServerTimerConfigs.Count > 0)
      {
        xmlWriter.WriteStartElement("SD-SERVER-TIMER-CONFIGS", XmlFormatHelpers.ArNamespaceUrl);
        foreach (SomeipSdServerServiceInstanceConfigRefConditional sdServerTimerConfig in SdServerTimerConfigs)
        {
          xmlWriter.WriteStartElement("SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
          sdServerTimerConfig.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // ServiceIdentifier is written last, matching the last check in ReadElementsFromXml.
      if (_serviceIdentifier != null)
      {
        xmlWriter.WriteStartElement("SERVICE-IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
        xmlWriter.WriteString(ServiceIdentifier);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads the elements of the current object from xml.
    /// </summary>
    /// <param name="xmlReader">The <see cref="System.Xml.XmlReader">XmlReader</see>.</param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // base class
      base.ReadElementsFromXml(xmlReader);

      // Each member's element is tested once, in the writer's order. If the current node does not
      // match, that member is skipped and the reader stays where it is, so an element arriving out
      // of this order is not consumed by its branch.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CAPABILITY-RECORDS"))
      {
        // An empty wrapper such as <CAPABILITY-RECORDS/> has no end tag. The inner loop is
        // skipped, the collection is left unchanged, and only the Read below moves past it.
        if (!xmlReader.IsEmptyElement)
        {
          // Steps from the wrapper's start tag onto its first content node.
          xmlReader.Read();

          // Repeats until the wrapper's end tag. Each matching item is read into a new collection
          // entry, and any other node goes to the unexpected-node handler.
          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TAG-WITH-OPTIONAL-VALUE"))
            {
              ((IXmlFormat)CapabilityRecords.AddNew()).ReadFromXml(xmlReader);
              // Steps past the position where the item's ReadFromXml leaves the reader, onto the
              // next sibling.
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "CAPABILITY-RECORDS"))
            {
              break;
            }
            else
            {
              // This branch does not advance the reader itself; moving on past the unexpected node
              // is left to the shared handler.
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CAPABILITY-RECORDS");
            }
          }
        }

        // Moves past the wrapper's end tag, or past the empty element, onto whatever follows.
        xmlReader.Read();
      }
      // Example: for <MAJOR-VERSION>3</MAJOR-VERSION>, Read moves onto the text "3".
      // ReadContentAsString returns it and stops on the end tag, and the final Read moves past
      // that tag.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAJOR-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          // The node after the start tag is passed to the shared text check before its content is
          // read as a string.
          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAJOR-VERSION");
          // Assigning through the property runs the facet check, so invalid text from the file is
          // reported to the validator but still stored.
          MajorVersion = xmlReader.ReadContentAsString();
        }

        // For an empty <MAJOR-VERSION/> the current value is left as it was, and this Read alone
        // moves to the next node.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PDU-ACTIVATION-ROUTING-GROUP"))
            {
              ((IXmlFormat)MethodActivationRoutingGroups.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "METHOD-ACTIVATION-ROUTING-GROUPS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "METHOD-ACTIVATION-ROUTING-GROUPS");
            }
          }
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ROUTING-GROUP-REF"))
            {
              ((IXmlFormat)RoutingGroupRefs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ROUTING-GROUP-REFS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ROUTING-GROUP-REFS");
            }
          }
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
      {
        // CreateVariationPoint already stores a new object in VariationPoint with this instance as
        // parent; this assignment puts the same object back. The child then reads its own element.
        VariationPoint = CreateVariationPoint();
        ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
        // Moves past the position where the child's ReadFromXml stops.
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALLOWED-SERVICE-CONSUMERS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NETWORK-ENDPOINT-REF-CONDITIONAL"))
            {
              ((IXmlFormat)AllowedServiceConsumers.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ALLOWED-SERVICE-CONSUMERS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ALLOWED-SERVICE-CONSUMERS");
            }
          }
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTO-AVAILABLE"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTO-AVAILABLE");
          // AutoAvailable text passes through the boolean facet check on assignment, not the
          // integer one used for the other scalars.
          AutoAvailable = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLERS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EVENT-HANDLER"))
            {
              ((IXmlFormat)EventHandlers.AddNew(null)).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "EVENT-HANDLERS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "EVENT-HANDLERS");
            }
          }
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INSTANCE-IDENTIFIER"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "INSTANCE-IDENTIFIER");
          InstanceIdentifier = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOAD-BALANCING-PRIORITY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOAD-BALANCING-PRIORITY");
          LoadBalancingPriority = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOAD-BALANCING-WEIGHT"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOAD-BALANCING-WEIGHT");
          LoadBalancingWeight = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            // Items are always APPLICATION-ENDPOINT-REF-CONDITIONAL elements; the enclosing
            // wrapper decides which of the three address lists receives them.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL"))
            {
              ((IXmlFormat)LocalUnicastAddresss.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "LOCAL-UNICAST-ADDRESSS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "LOCAL-UNICAST-ADDRESSS");
            }
          }
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MINOR-VERSION"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINOR-VERSION");
          MinorVersion = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PRIORITY"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "PRIORITY");
          Priority = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMOTE-MULTICAST-SUBSCRIPTION-ADDRESSS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL"))
            {
              ((IXmlFormat)RemoteMulticastSubscriptionAddresss.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "REMOTE-MULTICAST-SUBSCRIPTION-ADDRESSS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-MULTICAST-SUBSCRIPTION-ADDRESSS");
            }
          }
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "REMOTE-UNICAST-ADDRESSS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "APPLICATION-ENDPOINT-REF-CONDITIONAL"))
            {
              ((IXmlFormat)RemoteUnicastAddresss.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "REMOTE-UNICAST-ADDRESSS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-UNICAST-ADDRESSS");
            }
          }
        }

        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SD-SERVER-CONFIG"))
      {
        // Same pattern as VariationPoint. CreateSdServerConfig replaces any earlier config and
        // parents the new one before it reads its element.
        SdServerConfig = CreateSdServerConfig();
        ((IXmlFormat)SdServerConfig).ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SD-SERVER-TIMER-CONFIGS"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          while (true)
          {
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONAL"))
            {
              ((IXmlFormat)SdServerTimerConfigs.AddNew()).ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SD-SERVER-TIMER-CONFIGS"))
            {
              break;
            }
            else
            {
              XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SD-SERVER-TIMER-CONFIGS");
            }
          }
        }

        xmlReader.Read();
      }
      // This is the last member. After it the method returns with the reader on whatever follows,
      // for the caller to handle.
      if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SERVICE-IDENTIFIER"))
      {
        if (!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();

          XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-IDENTIFIER");
          ServiceIdentifier = xmlReader.ReadContentAsString();
        }

        xmlReader.Read();
      }
    }

    #endregion

    #endregion
  }
}
