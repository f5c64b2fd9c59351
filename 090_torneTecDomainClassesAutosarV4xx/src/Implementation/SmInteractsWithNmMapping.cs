/*
 * Models one AUTOSAR mapping element that links a state management action item to a network
 * management network handle, on top of the identifiable base object. It holds an optional
 * variation point and two reference objects that are created the first time they are read. The
 * class plugs into the base framework through overrides: lookup of named children, visitor
 * traversal, property access by name, child deletion, and XML reading and writing. All of these
 * handle the base members first and then this class's three members, always in the order
 * VariationPoint, ActionItemRef, NmNetworkHandleRef.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SmInteractsWithNmMapping : AutosarIdentifiableObject, ISmInteractsWithNmMapping
    {
        /// <summary>
        /// Optional, and may stay null. The two reference fields below start as null and are filled
        /// by their getters on first access.
        /// </summary>
        private IVariationPoint _variationPoint;
        private IStateManagementNmActionItemObjectRef _actionItemRef;
        private INmNetworkHandleObjectRef _nmNetworkHandleRef;
        public SmInteractsWithNmMapping()
        {
            return;
        }

        public SmInteractsWithNmMapping(IAutosarObjectBase parent) : base(parent)
        {
            return;
        }

        public SmInteractsWithNmMapping(String shortName) : base(shortName)
        {
            return;
        }

        /// <summary>
        /// Setting a value makes this mapping its parent. Setting null clears the field only; any
        /// earlier value keeps its ParentElement.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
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
        /// Created with this mapping as its parent on first read, so the getter never returns null.
        /// Setting its target goes through the returned object, because there is no setter.
        /// </summary>
        public IStateManagementNmActionItemObjectRef ActionItemRef
        {
            get
            {
                if (_actionItemRef == null)
                {
                    _actionItemRef = new StateManagementNmActionItemObjectRef(this);
                }
                return _actionItemRef;
            }
        }

        /// <summary>
        /// Same lazy pattern as ActionItemRef: the first read creates and keeps the reference
        /// object, and later reads return that same instance.
        /// </summary>
        public INmNetworkHandleObjectRef NmNetworkHandleRef
        {
            get
            {
                if (_nmNetworkHandleRef == null)
                {
                    _nmNetworkHandleRef = new NmNetworkHandleObjectRef(this);
                }
                return _nmNetworkHandleRef;
            }
        }

        /// <summary>
        /// Searches the child containers for a referrable object with the given short name, in the
        /// order Desc, AdminData, Introduction, Annotations, VariationPoint. The first non-null hit
        /// wins, so a name found in Desc hides the same name under VariationPoint. The two
        /// references are not searched, and null is returned when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject obj;
                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if(!(obj is null))
                    {
                       return obj;
                    }
                }

                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (!(obj is null))
                    {
                        return obj;
                    }
                }

                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (!(obj is null))
                    {
                        return obj;
                    }
                }

                obj = Annotations[shortName];
                if(!(obj is null))
                {
                    return obj;
                }

                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (!(obj is null))
                    {
                        return obj;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. The one
        /// assigned is the one returned, with this mapping as its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Elements marked deleted are skipped together with their whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted) return;

            visitor.Visit(this, role);
            // The level is raised before any child is visited and lowered at the end. Children are
            // visited only while the raised level is within MaxLevel. For example, with MaxLevel 1
            // and CurrentLevel 0, the children are visited at level 1, but their own children are
            // not.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // These getters create the reference objects on demand. Because of that, both
            // references are always visited, even when no target has been set.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ActionItemRef != null) ActionItemRef.AcceptVisitor(visitor, "ActionItemRef");
            if (visitor.CurrentLevel <= visitor.MaxLevel && NmNetworkHandleRef != null) NmNetworkHandleRef.AcceptVisitor(visitor, "NmNetworkHandleRef");
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Shared by all instances. It stays null until TypeDescriptor first builds it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Built once on first access and cached afterwards. The property descriptors are the ones
        /// already defined by the interface helper descriptors, looked up by property name, rather
        /// than new copies.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SmInteractsWithNmMapping));
                    _typeDescriptor.XsdName = "SM-INTERACTS-WITH-NM-MAPPING";
                    _typeDescriptor.QualifiedName = "SmInteractsWithNmMapping";
                    _typeDescriptor.Description = "This mapping represents an interaction from state management to network management. [LifeCycleStatus = DRAFT!!!]";
                    _typeDescriptor.RecommendedPackage = "FCInteractions";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISmInteractsWithNmMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISmInteractsWithNmMappingHelper.TypeDescriptor.PropertyDescriptors["ActionItemRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISmInteractsWithNmMappingHelper.TypeDescriptor.PropertyDescriptors["NmNetworkHandleRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so its property names take precedence. The found flag
        /// tells an unknown name apart from a known property whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "ActionItemRef":
                    found = true;
                    return ActionItemRef;
                case "NmNetworkHandleRef":
                    found = true;
                    return NmNetworkHandleRef;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Returns true when the base or this class handled the name, and false for names neither
        /// knows.
        /// </summary>
        public override bool SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "VariationPoint":
                    // The value goes through "as". A value that is not an IVariationPoint becomes
                    // null and clears the property instead of raising an error.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "ActionItemRef":
                    // The reference properties cannot be replaced through this method. Callers
                    // change their targets on the object returned by the getter.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SmInteractsWithNmMapping.ActionItemRef' is readonly.");
                case "NmNetworkHandleRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'SmInteractsWithNmMapping.NmNetworkHandleRef' is readonly.");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Passing an object deletes it and detaches it from this mapping. Passing null clears all
        /// of this mapping's children.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before being detached, the object first has its own children cleared and is flagged
            // as deleted.
            if(objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if(objectToBeDeleted != null) return;
            }
            // This is the only branch that ends in a throw. An object held by none of the checked
            // slots ends up here, and so do the two reference objects, because neither has a
            // branch.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// The base elements are written first. This class's elements follow in a fixed order,
        /// which ReadElementsFromXml expects when reading the same data back.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference whose TargetPath is null or empty is left out of the XML. Reading the
            // getter still creates the reference object.
            if ((ActionItemRef != null) && (!String.IsNullOrEmpty(ActionItemRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ACTION-ITEM-REF", XmlFormatHelpers.ArNamespaceUrl);
                ActionItemRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((NmNetworkHandleRef != null) && (!String.IsNullOrEmpty(NmNetworkHandleRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("NM-NETWORK-HANDLE-REF", XmlFormatHelpers.ArNamespaceUrl);
                NmNetworkHandleRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Each of the three elements is optional. Each is consumed only if it is the current
        /// element node, so elements that arrive out of the written order are not picked up by
        /// these checks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores the new object. The assignment only stores
                // that same instance again before its content is read.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // The reader moves one more node before the next element name is checked.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACTION-ITEM-REF"))
            {
                // The getter creates the reference if needed, and the XML content is then read
                // into that existing object.
                ActionItemRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NM-NETWORK-HANDLE-REF"))
            {
                NmNetworkHandleRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }
    }
}
