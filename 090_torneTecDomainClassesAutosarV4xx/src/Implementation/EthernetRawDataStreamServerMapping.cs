/*
 * Holds one server-side raw data stream mapping in an AUTOSAR model tree. It has four optional
 * child elements, three reference objects created on first read, and a list of socket option
 * strings. Setters and Create* methods set each assigned child's ParentElement to this object. A
 * cached static type descriptor lists the same eight properties that GetPropertyValue and
 * SetPropertyValue resolve by name. AcceptVisitor, DeleteChild, the short-name indexer and the XML
 * methods handle inherited members first and then this class's members in a fixed order, and the
 * XML reader expects elements in the order the writer emits them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /**
   <summary>This meta-class represents the ability to map a server PortPrototype to a Ethernet-based communication channel.</summary>
  */
    public class EthernetRawDataStreamServerMapping : AutosarIdentifiableObject, IEthernetRawDataStreamServerMapping, GalroDorPackage_Element
    {
        #region Public Properties and Methods

        /// <summary>
        /// Gets or sets the property 'variationPoint'. 
        /// This attribute indicates whether this element is just used within specific configuraton variants. 
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // A non-null value gets this mapping as its ParentElement, so the child can
                // navigate back up to it; assigning null only clears the slot.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Always contains an instance of IRawDataStreamDeploymentObjectRef. 
        /// Gets the property 'deploymentRef'. 
        /// A reference to one raw data stream. 
        /// </summary>
        public IRawDataStreamDeploymentObjectRef DeploymentRef
        {
            get
            {
                // The reference object is created on first read, with this mapping passed to its
                // constructor, so the getter never returns null and there is no setter;
                // SetPropertyValue rejects writes to this name.
                if (_deploymentRef == null)
                {
                    _deploymentRef = new RawDataStreamDeploymentObjectRef(this);
                }
                return _deploymentRef;
            }
        }

        /// <summary>
        /// Gets or sets the property 'portPrototypeIref'. 
        /// Reference on a PortPrototype in an ApplicationSwComponentType. 
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef PortPrototypeIref
        {
            get
            {
                return _portPrototypeIref;
            }
            set
            {
                // Same adoption rule as VariationPoint: a non-null value gets this mapping as
                // ParentElement.
                _portPrototypeIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Always contains an instance of IProcessObjectRef. 
        /// Gets the property 'processRef'. 
        /// Reference to the socket provider Processes. 
        /// </summary>
        public IProcessObjectRef ProcessRef
        {
            get
            {
                if (_processRef == null)
                {
                    // Created on first read like DeploymentRef, and the same instance is returned
                    // afterwards; ReadElementsFromXml fills this instance instead of replacing it.
                    _processRef = new ProcessObjectRef(this);
                }
                return _processRef;
            }
        }

        /// <summary>
        /// Gets or sets the property 'localEndpointConfig'. 
        /// Conditions that must be fulfilled to allow a server TCP / UDP connection. 
        /// </summary>
        public IEthernetRawDataStreamLocalEndpointConfig LocalEndpointConfig
        {
            get
            {
                return _localEndpointConfig;
            }
            set
            {
                // Same adoption rule as the other optional children: a non-null value gets this
                // mapping as ParentElement.
                _localEndpointConfig = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Always contains an instance of IList<string>.
        /// Gets the property 'socketOptions'. 
        /// Options that can be used with setsocketopt.
        /// </summary>
        public IList<string> SocketOptions
        {
            get
            {
                // The list is created on first access and handed out directly, so callers edit it
                // in place; SetPropertyValue refills this same instance instead of replacing it.
                if (_socketOptions == null)
                {
                    _socketOptions = new List<string>();
                }
                return _socketOptions;
            }
        }

        /// <summary>
        /// Always contains an instance of ITlsSecureComPropsObjectRef. 
        /// Gets the property 'tlsSecureComPropsRef'. 
        /// Reference to specific tls secure com props. 
        /// </summary>
        public ITlsSecureComPropsObjectRef TlsSecureComPropsRef
        {
            get
            {
                if (_tlsSecureComPropsRef == null)
                {
                    // Created on first read like the other references, and the same instance is
                    // returned afterwards, so the XML reader can fill it in place.
                    _tlsSecureComPropsRef = new TlsSecureComPropsObjectRef(this);
                }
                return _tlsSecureComPropsRef;
            }
        }

        /// <summary>
        /// Gets or sets the property 'remoteClientConfig'. 
        /// Conditions that must be fulfilled to allow a server TCP connection. 
        /// </summary>
        public IEthernetRawDataStreamRemoteClientConfig RemoteClientConfig
        {
            get
            {
                return _remoteClientConfig;
            }
            set
            {
                // Same adoption rule as the other optional children: a non-null value gets this
                // mapping as ParentElement.
                _remoteClientConfig = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

#region Implementation of IAutosarObject

        /// <summary>
        /// Resolves a short name by asking children in turn and returning the first non-null hit.
        /// The order Desc, AdminData, Introduction, Annotations, VariationPoint, RemoteClientConfig
        /// decides which object wins if two children hold the same name. Null means nothing
        /// matched.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
            this[string shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                        return obj;
                }
                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                        return obj;
                }
                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                        return obj;
                }
                // Annotations is used without a null check here and in AcceptVisitor and
                // DeleteChild (Count, Contains), so this code relies on it being non-null.
                obj = Annotations[shortName];
                if (obj != null)
                    return obj;
                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                        return obj;
                }
                if (RemoteClientConfig != null)
                {
                    obj = RemoteClientConfig[shortName];
                    if (obj != null)
                        return obj;
                }
                return null;
            }
        }

        #endregion
        #region Factory Methods

        /// <summary>
        /// This method creates an element of type 'VariationPoint'.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigns through the property setter, so the new object is adopted and replaces any
            // existing VariationPoint; the returned value is what the property holds afterwards.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// This method creates an element of type 'RPortPrototypeInExecutableInstanceRef'.
        /// </summary>
        public IRPortPrototypeInExecutableInstanceRef CreatePortPrototypeIref()
        {
            // Assigns through the setter so the new instance ref is adopted, replacing any
            // existing one.
            PortPrototypeIref = V4xxMain.Factory.CreateRPortPrototypeInExecutableInstanceRef();
            return PortPrototypeIref;
        }

        /// <summary>
        /// This method creates an element of type 'EthernetRawDataStreamLocalEndpointConfig'.
        /// </summary>
        public IEthernetRawDataStreamLocalEndpointConfig CreateLocalEndpointConfig()
        {
            // Assigns through the setter so the new local endpoint config is adopted, replacing
            // any existing one.
            LocalEndpointConfig = V4xxMain.Factory.CreateEthernetRawDataStreamLocalEndpointConfig();
            return LocalEndpointConfig;
        }

        /// <summary>
        /// This method creates an element of type 'EthernetRawDataStreamRemoteClientConfig'.
        /// </summary>
        public IEthernetRawDataStreamRemoteClientConfig CreateRemoteClientConfig()
        {
            // Assigns through the setter so the new remote client config is adopted, replacing any
            // existing one.
            RemoteClientConfig = V4xxMain.Factory.CreateEthernetRawDataStreamRemoteClientConfig();
            return RemoteClientConfig;
        }

        #endregion
        #region Implementation of IAutosarObject

        /// <summary>
        /// Depth-limited traversal: the visitor sees this object first, then each present child,
        /// with the child's property name passed as the role.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and all its children are skipped, and CurrentLevel is left
            // untouched because nothing was incremented yet.
            if (IsDeleted)
            {
                // fail fast
                return;
            }

            visitor.Visit(this, role);

            // The pre-increment is the left operand of &&, so it runs exactly once even when
            // ShortNameFragments is empty. Example: with CurrentLevel 0 and MaxLevel 1, the level
            // becomes 1 and the children are visited. With MaxLevel 0, the level becomes 1, which
            // is greater than 0, so no child is visited.
            if (++visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            // DeploymentRef, ProcessRef and TlsSecureComPropsRef come from getters that create
            // them on first read, so reading them here creates them if needed and these checks
            // pass whenever the level allows.
            if (visitor.CurrentLevel <= visitor.MaxLevel && DeploymentRef != null)
                ((IAutosarObjectBase)DeploymentRef).AcceptVisitor(visitor, "DeploymentRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && PortPrototypeIref != null)
                ((IAutosarObjectBase)PortPrototypeIref).AcceptVisitor(visitor, "PortPrototypeIref");
            if (visitor.CurrentLevel <= visitor.MaxLevel && ProcessRef != null)
                ((IAutosarObjectBase)ProcessRef).AcceptVisitor(visitor, "ProcessRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LocalEndpointConfig != null)
                ((IAutosarObjectBase)LocalEndpointConfig).AcceptVisitor(visitor, "LocalEndpointConfig");
            if (visitor.CurrentLevel <= visitor.MaxLevel && TlsSecureComPropsRef != null)
                ((IAutosarObjectBase)TlsSecureComPropsRef).AcceptVisitor(visitor, "TlsSecureComPropsRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && RemoteClientConfig != null)
                ((IAutosarObjectBase)RemoteClientConfig).AcceptVisitor(visitor, "RemoteClientConfig");

            // Undoes the single increment above, so the caller continues at its own depth; the
            // early return for deleted objects never incremented, so it skips this too.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// <para>Property defitions and delegate implementation for the type descriptor property.</para>
        /// <para>
        /// This meta-class represents the ability to map a server PortPrototype to a 
        /// Ethernet-based communication channel. 
        /// </para>
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            // Built on first access and cached in the static field, so every instance shares one
            // descriptor.
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor =
                        new TypeDescriptor(typeof(EthernetRawDataStreamServerMapping));
                    _typeDescriptor.XsdName = "ETHERNET-RAW-DATA-STREAM-SERVER-MAPPING";
                    _typeDescriptor.QualifiedName = "EthernetRawDataStreamServerMapping";
                    _typeDescriptor.Description = @"This meta-class represents the ability to map a server PortPrototype to a Ethernet-based communication channel.";

                    _typeDescriptor.RecommendedPackage = @"RawDataStreamingMappings";


                    // Points at AutosarIdentifiableObject's descriptor, so only the properties
                    // this class adds are listed further down.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Records every interface descriptor this type realizes, from the most
                    // specific mapping interface down to the general object interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamServerMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors
                        .Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors
                        .Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Each property descriptor is taken from the helper of the interface that
                    // declares it, not created here. They are listed in the same order the XML
                    // writer and reader use.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["DeploymentRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["PortPrototypeIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["ProcessRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["LocalEndpointConfig"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["SocketOptions"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamMappingHelper.TypeDescriptor.PropertyDescriptors["TlsSecureComPropsRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEthernetRawDataStreamServerMappingHelper.TypeDescriptor.PropertyDescriptors["RemoteClientConfig"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the object.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so the result is the same for every instance.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the property value of a certain property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so an inherited property name is answered there and
            // never reaches the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;


            // Names are matched case-sensitively with ==. Reading a reference property or
            // SocketOptions through this path creates it if it did not exist yet.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "DeploymentRef")
            {
                found = true;
                return DeploymentRef;
            }
            if (propertyName == "PortPrototypeIref")
            {
                found = true;
                return PortPrototypeIref;
            }
            if (propertyName == "ProcessRef")
            {
                found = true;
                return ProcessRef;
            }
            if (propertyName == "LocalEndpointConfig")
            {
                found = true;
                return LocalEndpointConfig;
            }
            if (propertyName == "SocketOptions")
            {
                found = true;
                return SocketOptions;
            }
            if (propertyName == "TlsSecureComPropsRef")
            {
                found = true;
                return TlsSecureComPropsRef;
            }
            if (propertyName == "RemoteClientConfig")
            {
                found = true;
                return RemoteClientConfig;
            }

            // An unknown name reports found = false together with null, which lets the caller tell
            // it apart from a known property that is currently null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of a certain property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base class first; true means a property of
            // that name was assigned there.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through 'as', so it clears the property
                // instead of failing.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "DeploymentRef")
            {
                // The reference objects have no setter and are created by their getters, so
                // replacing one by name throws instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamServerMapping.DeploymentRef' is readonly.");

            }

            if (propertyName == "PortPrototypeIref")
            {
                PortPrototypeIref = value as IRPortPrototypeInExecutableInstanceRef;
                return true;
            }

            if (propertyName == "ProcessRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamServerMapping.ProcessRef' is readonly.");

            }

            if (propertyName == "LocalEndpointConfig")
            {
                LocalEndpointConfig = value as IEthernetRawDataStreamLocalEndpointConfig;
                return true;
            }

            if (propertyName == "SocketOptions")
            {
                // The list is cleared before the new items are copied in. Passing SocketOptions
                // itself therefore leaves it empty. A value that is not an IEnumerable<string>
                // becomes null through 'as', so GetEnumerator throws after the clear.
                SocketOptions.Clear();

                IEnumerator<string> newEnumerator = (value as IEnumerable<string>).GetEnumerator();

                while (newEnumerator.MoveNext())
                {
                    string currentElement = newEnumerator.Current;
                    SocketOptions.Add(currentElement);
                }
                return true;
            }

            if (propertyName == "TlsSecureComPropsRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EthernetRawDataStreamServerMapping.TlsSecureComPropsRef' is readonly.");

            }

            if (propertyName == "RemoteClientConfig")
            {
                RemoteClientConfig = value as IEthernetRawDataStreamRemoteClientConfig;
                return true;
            }

            // False tells the caller that no settable property of this name exists on this type.
            return false;
        }

        #endregion

        /// <summary>
        /// Auto deletes an indirect or direct child object from its parent object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // notify the object to be deleted about the action

            if (objectToBeDeleted != null)
            {
                // Passing null asks the child to drop its own children, the same way this method
                // treats null below; the child is then flagged as deleted, which makes
                // AcceptVisitor skip a deleted object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }


            // search for the object as a child element


            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // With a null argument every branch runs and clears its slot, so DeleteChild(null)
                // empties this mapping; with a real object, the first matching slot ends the
                // search.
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

            // Collection slots are matched with Contains and handed to the collection's own
            // DeleteChild, while single slots are matched by reference and set to null.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;

                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || PortPrototypeIref == objectToBeDeleted)
            {
                PortPrototypeIref = null;

                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || LocalEndpointConfig == objectToBeDeleted)
            {
                LocalEndpointConfig = null;

                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || RemoteClientConfig == objectToBeDeleted)
            {
                RemoteClientConfig = null;

                // RemoteClientConfig is the last slot searched, so the return here is
                // unconditional and also ends the null-argument case.
                return;
            }

            // Reached only when a non-null object matched none of the searched slots.
            throw new ArgumentOutOfRangeException(
                "The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormatWriter Members

        /// <summary>
        /// Writes all elements into the xml writer.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the order of the blocks below is the element
            // order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            // A reference is written only when its TargetPath is non-empty, so a reference object
            // created on first read but never set produces no element.
            if (DeploymentRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DeploymentRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DeploymentRef).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            if (PortPrototypeIref != null)
            {
                xmlWriter.WriteStartElement("PORT-PROTOTYPE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)PortPrototypeIref).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            if (ProcessRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)ProcessRef).TargetPath))
            {
                xmlWriter.WriteStartElement("PROCESS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ProcessRef).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            if (LocalEndpointConfig != null)
            {
                xmlWriter.WriteStartElement("LOCAL-ENDPOINT-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)LocalEndpointConfig).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            // An empty list writes nothing. Otherwise each option becomes one SOCKET-OPTION inside
            // a SOCKET-OPTIONS wrapper; for example, ["a","b"] gives a wrapper with two
            // SOCKET-OPTION children.
            if (SocketOptions.Count > 0)
            {
                xmlWriter.WriteStartElement("SOCKET-OPTIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (string item in SocketOptions)
                {
                    xmlWriter.WriteStartElement("SOCKET-OPTION", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (TlsSecureComPropsRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)TlsSecureComPropsRef).TargetPath))
            {
                xmlWriter.WriteStartElement("TLS-SECURE-COM-PROPS-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)TlsSecureComPropsRef).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            if (RemoteClientConfig != null)
            {
                xmlWriter.WriteStartElement("REMOTE-CLIENT-CONFIG", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)RemoteClientConfig).WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements from the xml reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element is checked once, in writer order, against the reader's current
            // node; an element that appears out of this order is not consumed by this method.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores and adopts a new object, replacing any
                // previous one, before that object reads its own content.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);

                // Advances one node past where the child's reader stopped, so the next check sees
                // the following node.
                xmlReader.Read();
            }

            // Reference objects are filled in place through their getters instead of being
            // replaced, unlike the optional children.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEPLOYMENT-REF")
            {
                ((IXmlFormat)DeploymentRef).ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-PROTOTYPE-IREF")
            {
                PortPrototypeIref = CreatePortPrototypeIref();
                ((IXmlFormat)PortPrototypeIref).ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PROCESS-REF")
            {
                ((IXmlFormat)ProcessRef).ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOCAL-ENDPOINT-CONFIG")
            {
                LocalEndpointConfig = CreateLocalEndpointConfig();
                ((IXmlFormat)LocalEndpointConfig).ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-OPTIONS")
            {
                // A self-closing SOCKET-OPTIONS has no children, so the loop is skipped and only
                // the Read after it steps past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (true)
                    {
                        // Example: for <SOCKET-OPTION>x</SOCKET-OPTION>, Read moves to the text,
                        // ReadContentAsString returns "x" and stops on the end tag, and the Read
                        // below moves past it. A self-closing SOCKET-OPTION adds an empty string.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOCKET-OPTION")
                        {
                            string item = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                item = xmlReader.ReadContentAsString();
                            }
                            SocketOptions.Add(item);

                            xmlReader.Read();
                            continue;
                        }

                        // The closing SOCKET-OPTIONS tag ends the loop; the Read after the loop
                        // moves past it.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOCKET-OPTIONS")
                        {
                            break;
                        }

                        // Any other node is passed to HandleUnexpectedXmlNode with this object and
                        // the wrapper name, after which the loop checks the current node again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOCKET-OPTIONS");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TLS-SECURE-COM-PROPS-REF")
            {
                ((IXmlFormat)TlsSecureComPropsRef).ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-CLIENT-CONFIG")
            {
                RemoteClientConfig = CreateRemoteClientConfig();
                ((IXmlFormat)RemoteClientConfig).ReadFromXml(xmlReader);

                xmlReader.Read();
            }
        }
        #endregion

        #region Fields

        // Private Fields

        private IVariationPoint _variationPoint;
        /// <summary>
        /// The reference fields and _socketOptions stay null until their getters first run; the
        /// other fields are set only through their property setters.
        /// </summary>
        private IRawDataStreamDeploymentObjectRef _deploymentRef;
        private IRPortPrototypeInExecutableInstanceRef _portPrototypeIref;
        private IProcessObjectRef _processRef;
        private IEthernetRawDataStreamLocalEndpointConfig _localEndpointConfig;
        private IList<string> _socketOptions;
        private ITlsSecureComPropsObjectRef _tlsSecureComPropsRef;
        private IEthernetRawDataStreamRemoteClientConfig _remoteClientConfig;

        /// <summary>
        /// Shared by all instances and filled once by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        /// <summary>
        /// Parameterless constructor; every child slot starts empty and the reference objects are
        /// created on first read.
        /// </summary>
        public EthernetRawDataStreamServerMapping()
        {
        }

        /// <summary>
        /// Passes the parent to the base constructor; child slots start empty.
        /// </summary>
        public EthernetRawDataStreamServerMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor; child slots start empty.
        /// </summary>
        public EthernetRawDataStreamServerMapping(string shortName) : base(shortName)
        {
        }
    }
}
