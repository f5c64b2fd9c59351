/*
 * Models a grant of access to a service event as an XML-serializable model element. It owns a
 * variation point, a collection of remote subject references and three single references, and adds
 * these five children to what the base class already handles. The children take part in visitor
 * traversal, reflective property get and set by name, child deletion, and XML writing and reading.
 * Both XML methods handle the children in one fixed order after the base class elements. A static
 * type descriptor, built on first use, describes the type and these properties.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class ComEventGrant : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IComGrant, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IGrant, IComEventGrant, GalroDorPackage_Element
    {
        #region Constructors ...
        /// <summary />
        public ComEventGrant() : base()
        {
        }

        /// <summary />
        public ComEventGrant(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary />
        public ComEventGrant(System.String shortName)
            : base(shortName)
        { }
        #endregion

        #region Implements ...
        #region Implements IHasVariationPoint ...
        /// <summary>
        /// Backing field for the variation point. The setter makes this object the ParentElement of
        /// any non-null value, so the child can find its owner; assigning null only drops the link
        /// from this side.
        /// </summary>
        IVariationPoint _variationPoint;
        /// <summary />
        public IVariationPoint VariationPoint { get => _variationPoint; set { _variationPoint = value; if (value != null) ((IAutosarObjectBase)value).ParentElement = this; } }
        #endregion

        #region Implements IComGrant ...
        /// <summary>
        /// Created on first read with this object as owner, so RemoteSubjectRefs never returns
        /// null. This is why callers can test Count directly without a null check.
        /// </summary>
        IAbstractIamRemoteSubjectObjectRefCollection _remoteSubjectRefs;
        /// <summary />
        public IAbstractIamRemoteSubjectObjectRefCollection RemoteSubjectRefs { get { if (_remoteSubjectRefs == null) _remoteSubjectRefs = new AbstractIamRemoteSubjectObjectRefCollection(this); return _remoteSubjectRefs; } }

        /// <summary>
        /// Created lazily like the collection, so the getter never returns null. Every
        /// `ServiceInstanceRef != null` test below therefore passes and creates the object if it
        /// did not exist yet.
        /// </summary>
        IAdaptivePlatformServiceInstanceObjectRef _serviceInstanceRef;
        /// <summary />
        public IAdaptivePlatformServiceInstanceObjectRef ServiceInstanceRef { get { if (_serviceInstanceRef == null) _serviceInstanceRef = new AdaptivePlatformServiceInstanceObjectRef(this); return _serviceInstanceRef; } }
        #endregion

        #region Implements IComEventGrant ...
        /// <summary>
        /// Lazily created on first read in the same way; the getter never yields null.
        /// </summary>
        IComEventGrantDesignObjectRef _designRef;
        /// <summary />
        public IComEventGrantDesignObjectRef DesignRef { get { if (_designRef == null) _designRef = new ComEventGrantDesignObjectRef(this); return _designRef; } }

        /// <summary>
        /// Lazily created on first read in the same way; the getter never yields null.
        /// </summary>
        IServiceEventDeploymentObjectRef _serviceDeploymentRef;
        /// <summary />
        public IServiceEventDeploymentObjectRef ServiceDeploymentRef { get { if (_serviceDeploymentRef == null) _serviceDeploymentRef = new ServiceEventDeploymentObjectRef(this); return _serviceDeploymentRef; } }
        #endregion
        #endregion

        #region Overrides ...
        /// <summary />
        public override IAutosarReferrableObject this[System.String shortName] { get { IAutosarReferrableObject obj; if (this.Desc != null) { obj = ((IAutosarObject)this.Desc)[shortName]; if (obj != null) return obj; } if (this.AdminData != null) { obj = ((IAutosarObject)this.AdminData)[shortName]; if (obj != null) return obj; } if (this.Introduction != null) { obj = ((IAutosarObject)this.Introduction)[shortName]; if (obj != null) return obj; } obj = this.Annotations[shortName]; if (obj != null) return obj; if (this.VariationPoint != null) { obj = ((IAutosarObject)this.VariationPoint)[shortName]; if (obj != null) return obj; } return null; } }

        /// <summary />
        public IVariationPoint CreateVariationPoint()
        {
            // Assigned through the property setter so the new point gets this object as parent
            // before it is returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is invisible to traversal: the visitor is not called for it or for
            // anything below it.
            if (IsDeleted)
                return;

            // Pre-order: the visitor sees this object before its children, then the level goes up
            // by one for them. Example: called at CurrentLevel 0 with MaxLevel 0, the level
            // becomes 1, every test below fails, and no child is visited.
            visitor.Visit(this, role); visitor.CurrentLevel++;
            // Empty collections and null children are skipped; the second argument names the role
            // under which the child is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.RemoteSubjectRefs.Count > 0) ((IAutosarObjectBase)this.RemoteSubjectRefs).AcceptVisitor(visitor, "RemoteSubjectRefs");
            // Because the lazy getter never returns null, the three single references on this and
            // the next two lines are visited whenever the depth limit allows, even if their
            // targets are unset.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceInstanceRef != null) ((IAutosarObjectBase)this.ServiceInstanceRef).AcceptVisitor(visitor, "ServiceInstanceRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DesignRef != null) ((IAutosarObjectBase)this.DesignRef).AcceptVisitor(visitor, "DesignRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ServiceDeploymentRef != null) ((IAutosarObjectBase)this.ServiceDeploymentRef).AcceptVisitor(visitor, "ServiceDeploymentRef");
            // Undoes the increment so the caller's level is unchanged on return; without it,
            // siblings visited later would be judged one level too deep.
            visitor.CurrentLevel--;
        }
        #endregion

        #region TypeDescriptor ...
        /// <summary>
        /// One descriptor shared by all instances, built on the first read of TypeDescriptor and
        /// reused afterwards.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;
        /// <summary />
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor names the type itself; the XSD name is the element name used
                    // for this type in the XML schema.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.ComEventGrant));
                    _typeDescriptor.XsdName = "COM-EVENT-GRANT";
                    _typeDescriptor.QualifiedName = "ComEventGrant";
                    _typeDescriptor.Description = "This meta-class represents the ability to grant access to a ServiceInterface.event. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "Grants";
                    // Links to the base descriptor so properties inherited from
                    // AutosarIdentifiableObject are found through that chain rather than being
                    // listed here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Lists the descriptors of the interfaces this class implements, from the most
                    // specific one outwards.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComEventGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGrantHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Only the five properties this class adds are registered. Each one reuses the
                    // descriptor of the interface that declares it, looked up by name, in the same
                    // order that XML is written and read.
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComGrantHelper.TypeDescriptor.PropertyDescriptors["RemoteSubjectRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComEventGrantHelper.TypeDescriptor.PropertyDescriptors["DesignRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComEventGrantHelper.TypeDescriptor.PropertyDescriptors["ServiceDeploymentRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary />
        public override ITypeDescriptor GetTypeDescriptor() { return TypeDescriptor; }
        #endregion

        #region Property requests ...
        /// <summary />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the names below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            // Names are compared with ordinal, case-sensitive string equality.
            if (propertyName == "VariationPoint")
            {
                found = true; return this.VariationPoint;
            }
            if (propertyName == "RemoteSubjectRefs")
            {
                found = true; return RemoteSubjectRefs;
            }
            if (propertyName == "ServiceInstanceRef")
            {
                found = true; return ServiceInstanceRef;
            }
            if (propertyName == "DesignRef")
            {
                found = true; return DesignRef;
            }
            if (propertyName == "ServiceDeploymentRef")
            {
                found = true; return ServiceDeploymentRef;
            }
            // For an unknown name the result is null with found false. Callers use found to tell
            // this apart from a known property whose value is null.
            found = false;
            return null;
        }

        /// <summary />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are handled first; if the base accepts the name, nothing here runs.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through `as`, which clears
                // the property.
                this.VariationPoint = value as IVariationPoint; return true;
            }
            if (propertyName == "RemoteSubjectRefs")
            {
                // The collection is emptied before copying. If value is not an IEnumerable of
                // these references, `as` yields null and the foreach throws after the clear has
                // already happened.
                this.RemoteSubjectRefs.Clear();
                foreach (IAbstractIamRemoteSubjectObjectRef currentValue in (value as IEnumerable<IAbstractIamRemoteSubjectObjectRef>))
                    this.RemoteSubjectRefs.Add(currentValue);
                return true;
            }
            if (propertyName == "ServiceInstanceRef")
            {
                // The three single references have getters only, so setting any of them by name is
                // rejected with an exception instead of returning false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComEventGrant.ServiceInstanceRef' is readonly.");
            }
            if (propertyName == "DesignRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComEventGrant.DesignRef' is readonly.");
            }
            if (propertyName == "ServiceDeploymentRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ComEventGrant.ServiceDeploymentRef' is readonly.");
            }
            // False tells the caller that neither the base class nor this class knows the name.
            return false;
        }

        /// <summary />
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before a child is detached, its own children are deleted and it is flagged deleted,
            // so AcceptVisitor later skips it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single children are matched by reference equality.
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
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.RemoteSubjectRefs.Contains(objectToBeDeleted as IAbstractIamRemoteSubjectObjectRef))
            {
                ((IAutosarObjectBase)this.RemoteSubjectRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            // Any object that is not one of the children checked above ends here, including the
            // three single reference properties, which this method never detaches.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region XML ...
        /// <summary />
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base class elements come first. The order of the elements below must match the order
            // in which ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element at all.
            if (this.RemoteSubjectRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("REMOTE-SUBJECT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                // Each reference is written as a REMOTE-SUBJECT-REF element inside the one
                // REMOTE-SUBJECT-REFS wrapper.
                foreach (IAbstractIamRemoteSubjectObjectRef value in this.RemoteSubjectRefs)
                {
                    xmlWriter.WriteStartElement("REMOTE-SUBJECT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because of the lazy getter, so the TargetPath test
            // decides. A reference with no target path is left out of the output.
            if (this.ServiceInstanceRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.ServiceInstanceRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ServiceInstanceRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.DesignRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.DesignRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.DesignRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ServiceDeploymentRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)this.ServiceDeploymentRef).TargetPath))
            {
                xmlWriter.WriteStartElement("SERVICE-DEPLOYMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.ServiceDeploymentRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary />
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its elements and leaves the reader on the next unread node. Each
            // optional element below is checked once, in writing order, so an element that appears
            // out of that order is not read here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already sets the property; assigning its result again
                // stores the same object.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                // Moves past the node on which the child's ReadFromXml stopped, onto the next
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REFS")
            {
                // A self-closing wrapper has no children, so the loop is skipped and the Read at
                // the end moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew appends a fresh reference to the collection, and ReadFromXml then
                        // fills it from the current element.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REMOTE-SUBJECT-REF")
                        {
                            ((IXmlFormat)this.RemoteSubjectRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The closing wrapper tag ends the loop. Any other node goes to
                            // HandleUnexpectedXmlNode, and the loop relies on that call to move
                            // the reader forward.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REMOTE-SUBJECT-REFS") break;
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REMOTE-SUBJECT-REFS");
                        }
                    }
                }
                // Consumes the closing wrapper tag or the self-closing element, so the checks
                // below start at the next sibling.
                xmlReader.Read();
            }
            // Reads into the lazily created reference object, which is why these single references
            // need no setter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INSTANCE-REF")
            {
                ((IXmlFormat)this.ServiceInstanceRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESIGN-REF")
            {
                ((IXmlFormat)this.DesignRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Last element this class reads; anything that follows is left to the caller.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-DEPLOYMENT-REF")
            {
                ((IXmlFormat)this.ServiceDeploymentRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
