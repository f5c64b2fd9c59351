/*
 * Models one diagnostic service element that holds an optional variation point and two object
 * references, and hooks it into a generic object framework through visitor traversal, name-based
 * property access, child deletion and XML reading and writing. The two reference properties have
 * no setter. Their getters create an empty reference owned by this object on first read, so
 * callers never get null from them. A single static type descriptor is built on first access and
 * shared by all instances. Both XML methods let the base class handle its elements first, then
 * take the variation point, the access permission reference and the class reference in that order.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Identity and the common children (short name fragments, long name, description, admin data,
    /// introduction, annotations) are inherited from AutosarIdentifiableObject. This class adds the
    /// three members below to each operation on them.
    /// </summary>
    public class DiagnosticRequestEmissionRelatedDtcPermanentStatus : AutosarIdentifiableObject, IDiagnosticRequestEmissionRelatedDtcPermanentStatus, GalroDorPackage_Element
    {
        #region Fields

        /// <summary>
        /// Optional child that stays null until it is assigned or created through
        /// CreateVariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing field for a reference that is created on first read. After that the same
        /// instance is kept, because there is no setter and SetPropertyValue refuses to replace it.
        /// </summary>
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        /// <summary>
        /// Same lazy, create-once pattern as the access permission reference.
        /// </summary>
        private IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef _requestEmissionRelatedDtcClassPermanentStatusRef;

        /// <summary>
        /// Static, so every instance of this class shares one descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Constructors and Destructor

        public DiagnosticRequestEmissionRelatedDtcPermanentStatus()
        {
        }

        /// <summary>
        /// Hands the parent to the base class so the new object is attached to its owner from the
        /// start.
        /// </summary>
        public DiagnosticRequestEmissionRelatedDtcPermanentStatus(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticRequestEmissionRelatedDtcPermanentStatus(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region IDiagnosticRequestEmissionRelatedDtcPermanentStatus Members

        #region Properties

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Storing null clears the point; only a non-null value gets its back-link set.
                _variationPoint = value;
                if (value != null)
                {
                    // Sets the back-link so the assigned variation point knows this object is its
                    // owner.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This reference describes the access permission that applies for this service.Req: DIANDIAG539
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // On the first read of a new object, this creates a
                // DiagnosticAccessPermissionObjectRef with this object as its parent. Later reads
                // return that same instance.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// This reference allows referring to a specific diagnostic class defining the OBD application rules for service 0x0A.This class is only applicable if the client ECU supports the $0A in functional upward interface mode.If the client ECU supports the $0A only in physical upward interface mode this class shall not be referenced.
        ///  [constr_3371] An OBD $0A service shall reference exactly one class definition in all other cases (i.e. the DiagnosticOBDonSecondECUwithSUIDService is not applicable for the client ECU) this class shall not be referencedGALRODOR interpretation:No DiagnosticAccessPermission shall be defined for the request/response service in case of client ECU supports $0A only with functional upward interface modeThe class on client side shall express the limitation that is defined on the server to have DTC$00 (indicating no MIL activated DTC stored)].
        /// </summary>
        public IDiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef RequestEmissionRelatedDtcClassPermanentStatusRef
        {
            get
            {
                // Created on demand like the access permission reference, so reading the property
                // never returns null.
                if (_requestEmissionRelatedDtcClassPermanentStatusRef == null)
                {
                    _requestEmissionRelatedDtcClassPermanentStatusRef =
                        new DiagnosticRequestEmissionRelatedDtcPermanentStatusClassObjectRef(this);
                }
                return _requestEmissionRelatedDtcClassPermanentStatusRef;
            }
        }

        #endregion

        #endregion

        #region IAutosarObject Members

        #region Public Indexers

        /// <summary>
        /// Searches for an IAutosarReferrableObject with a descending level depth 1 (direct subelement) matching the given short name.
        /// </summary>
        /// <param name="shortName">Short name of the object to search</param>
        /// <returns>First IAutosarReferrableObject with a matching short name or null if not found</returns>
        /// <remarks>This method only searches IAutosarReferrableObject objects</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches Desc, AdminData, Introduction, Annotations and VariationPoint in that
            // order, and the first non-null hit wins. The two reference properties are not
            // searched.
            get
            {
                IAutosarReferrableObject found;
                if (Desc != null)
                {
                    found = Desc[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (AdminData != null)
                {
                    found = AdminData[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                if (Introduction != null)
                {
                    found = Introduction[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                found = Annotations[shortName];
                if (found != null)
                {
                    return found;
                }
                if (VariationPoint != null)
                {
                    found = VariationPoint[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                // Reached when no child matches, including when every optional child is absent.
                return null;
            }
        }


        #endregion

        #endregion

        #region IDiagnosticRequestEmissionRelatedDtcPermanentStatus Members

        /// <summary>
        /// Goes through the property setter, so any existing point is replaced and the new one gets
        /// this object as its parent. The new instance is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// A deleted object is skipped along with its whole subtree. Otherwise this object is
        /// visited, the depth is raised by one, and each child is visited only while CurrentLevel
        /// is at most MaxLevel. For example, with MaxLevel 0 the level becomes 1 after the
        /// self-visit, so no children are visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Collection children are visited only when they are non-empty. Single children are
            // visited only when they are present.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading the property here creates the reference if it does not exist yet, so a
            // traversal leaves both references instantiated, even if they are empty.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
            {
                ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                RequestEmissionRelatedDtcClassPermanentStatusRef != null)
            {
                ((IAutosarObjectBase)RequestEmissionRelatedDtcClassPermanentStatusRef).
                    AcceptVisitor(visitor, "RequestEmissionRelatedDtcClassPermanentStatusRef");
            }
            // Restores the depth so the caller's remaining siblings are tested against the same
            // level this object had.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built lazily on first access and then cached in the static field. It records the XSD
        /// element name, base descriptor, realized interfaces and this type's own property
        /// descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticRequestEmissionRelatedDtcPermanentStatus));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-REQUEST-EMISSION-RELATED-DTC-PERMANENT-STATUS";
                    _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDTCPermanentStatus";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x0A service.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticRequestEmissionRelatedDTCPermanentStatuss";
                    // Chains to the base descriptor so properties and metadata of
                    // AutosarIdentifiableObject stay reachable through this descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are taken by name from the interface helper
                    // descriptors. These keys must match the names handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcPermanentStatusHelper.TypeDescriptor.PropertyDescriptors["RequestEmissionRelatedDtcClassPermanentStatusRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, and its result is returned whenever it reports found.
        /// Only then are the three own names checked. An unknown name sets found to false and
        /// returns null. Reading a reference this way also creates it.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "AccessPermissionRef":
                    found = true;
                    return AccessPermissionRef;
                case "RequestEmissionRelatedDtcClassPermanentStatusRef":
                    found = true;
                    return RequestEmissionRelatedDtcClassPermanentStatusRef;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// The base class gets the first chance. A true result means the property was handled and
        /// false means the name is unknown here. The reference properties can only be filled in
        /// place, so assigning them by name throws.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    // The as cast turns a value of the wrong type into null, so such a value
                    // clears the variation point instead of failing.
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "AccessPermissionRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestEmissionRelatedDtcPermanentStatus.AccessPermissionRef' is readonly.");
                case "RequestEmissionRelatedDtcClassPermanentStatusRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticRequestEmissionRelatedDtcPermanentStatus.RequestEmissionRelatedDtcClassPermanentStatusRef' is readonly.");
                default:
                    return false;
            }
        }

        /// <summary>
        /// Works in two modes. With null, it clears every child slot in turn: fragments, long name,
        /// description, admin data, introduction, annotations and variation point. With an object,
        /// it first clears that object's own children, flags it as deleted, then detaches it from
        /// the first slot that holds it and returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Recursing with null empties the target's subtree before it is removed from this
                // object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // In the non-null mode, the early return stops the search after the first slot that
            // matches.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // For example, passing the current LongName object clears its children, flags it, sets
            // LongName to null and returns here.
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
            // The null mode always ends here after clearing everything above. The non-null mode
            // reaches it only if no earlier slot matched. The two references are not touched by
            // either mode.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // Thrown only for a non-null object that matches none of the child slots.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Base elements are written first, then the optional children in the same order
        /// ReadElementsFromXml expects them.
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
            // The getter always yields a reference object, so the target path check decides
            // whether anything is written. An unset reference produces no element.
            if (AccessPermissionRef != null && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                AccessPermissionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Same rule as the access permission reference: an empty target path means the element
            // is omitted.
            if (RequestEmissionRelatedDtcClassPermanentStatusRef != null && !string.IsNullOrEmpty(RequestEmissionRelatedDtcClassPermanentStatusRef.TargetPath))
            {
                xmlWriter.WriteStartElement("REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF", XmlFormatHelpers.ArNamespaceUrl);
                RequestEmissionRelatedDtcClassPermanentStatusRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// After the base class has read its elements, the reader should be on the next child
        /// element. Each optional element is matched only if it appears in the order checked here.
        /// An element that arrives out of order is not matched.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so the assignment here stores
                // the same new instance.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node on, so the next check tests the node after the one
                // where the child reader stopped.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // The existing, lazily created reference is filled in place, because the property
                // cannot be replaced.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-EMISSION-RELATED-DTC-CLASS-PERMANENT-STATUS-REF")
            {
                RequestEmissionRelatedDtcClassPermanentStatusRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
