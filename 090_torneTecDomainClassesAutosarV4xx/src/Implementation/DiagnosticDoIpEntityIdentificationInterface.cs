/*
 * Holds one model element that adds a variation point, blueprint policies, a short-name pattern,
 * an is-service flag, a collection of namespace symbol properties and an optional service kind to
 * the identifiable base it derives from. Other code reaches these values through the typed
 * properties, through name-based GetPropertyValue/SetPropertyValue backed by a cached
 * TypeDescriptor, through the short-name indexer, through the visitor dispatch and through
 * DeleteChild. WriteElementsAsXml and ReadElementsFromXml turn the element into XML and back, one
 * sub-element per property, in the same fixed order. The two collections are created lazily by
 * their getters, so any member that reads them allocates an empty collection owned by this
 * element. ServiceKind keeps its value and a separate has-value flag, and every path that reads or
 * writes it checks or updates that flag.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>This meta-class represents the ability to implement a PortInterface to implement the DoIP Entity Identification on the adaptive platform.</summary>
    public class DiagnosticDoIpEntityIdentificationInterface :
            AutosarIdentifiableObject, IDiagnosticDoIpEntityIdentificationInterface
        {


        /// <summary>
        /// Optional owned child; the property setter re-parents whatever is stored here.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Backing store for BlueprintPolicys; it stays null until the getter first runs, so read
        /// it only through the property.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        /// <summary>
        /// Owned variation point for the is-service flag; the setter re-parents it just like
        /// _variationPoint.
        /// </summary>
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Backing store for Namespaces; it is allocated lazily by the getter in the same way as
        /// _blueprintPolicys.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Holds the service kind only while _hasServiceKind is true; clearing the flag leaves the
        /// old value here, but it is no longer exposed.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        /// <summary>
        /// Has-value flag for _serviceKind; its default of false means a new element has no service
        /// kind.
        /// </summary>
        private bool _hasServiceKind;


        #region IAutosarObject members

        /// <summary>This constructor only exists for deserialization purposes.</summary >
        public DiagnosticDoIpEntityIdentificationInterface()
            {
            }


        /// <summary>Constructor aimed to be called by derived classes. This one must be called
        /// by the constructor of the concrete, instantiable class.</summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticDoIpEntityIdentificationInterface(IAutosarObjectBase parent) : base(parent)
            {
            }


        /// <summary>Constructor aimed to be called by derived classes. This one must be called
        /// by the constructor of the concrete, instantiable class.</summary>
        /// <remarks>
        /// <para>
        /// Because this class has not sufficient information to create a default short name,
        /// the caller's responsibility is to determine a valid short name and be sure that it
        /// is unique at least in its scope.
        /// </para>
        /// </remarks>
        /// <param name="shortName">the object's Short Name (which must be unique at least in its scope).</param>
        public DiagnosticDoIpEntityIdentificationInterface(string shortName) : base(shortName)
            {
            }
        #endregion // #region IAutosarObject members


        #region DiagnosticDoIpEntityIdentificationInterface members

        /// <summary>The VariationPoint this element owns</summary>
        public IVariationPoint VariationPoint
            {
            get
                {
                return _variationPoint;
                }

            set
                {
                // The field is stored before the parent link is set, and a null assignment skips
                // re-parenting. The previously stored object keeps its own ParentElement.
                _variationPoint = value;
                if (value != null)
                    {
                    // Makes this element the owner of the new variation point, so it belongs to
                    // this element in the tree.
                    value.ParentElement = this;
                    }
                }
            }


        /// <summary>The policies controlling the modifications of objects reachable via this element.</summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
            {
            get
                {
                // Lazy creation: the first read allocates an empty collection with this element as
                // owner. The indexer, the visitor, the writer and DeleteChild all read the
                // property, so each of them triggers the allocation.
                if (_blueprintPolicys == null)
                    {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                    }
                return _blueprintPolicys;
                }
            }


        /// <summary>ShortNamePattern for creating additional instances of this
        /// element&apos;s type.</summary>
        public string ShortNamePattern
            {
            get
                {
                return _shortNamePattern;
                }

            set
                {
                _shortNamePattern = value;
                }
            }


        /// <summary>Variation point for the flag telling whether this interface is a service interface.</summary>
        public IBooleanValueVariationPoint IsService
            {
            get
                {
                return _isService;
                }

            set
                {
                _isService = value;
                // As with VariationPoint, a null value clears the reference without touching the
                // old child's parent.
                if (value != null)
                    {
                    value.ParentElement = this;
                    }
                }
            }


        /// <summary>The symbol properties describing the namespaces of this interface.</summary>
        public ISymbolPropsCollection Namespaces
            {
            get
                {
                // Namespaces has no setter, so callers that replace its contents
                // (SetPropertyValue, the XML reader) work on this lazily created instance through
                // Clear and Add.
                if (_namespaces == null)
                    {
                    _namespaces = new SymbolPropsCollection(this);
                    }
                return _namespaces;
                }
            }


        /// <summary>The kind of provider of the service (optional).</summary>
        public ServiceProviderEnum ServiceKind
            {
            get
                {

                // An unset optional value throws instead of returning the enum's default, so a
                // caller that is unsure must check HasServiceKind first.
                if (!HasServiceKind)
                    {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDoIpEntityIdentificationInterface.ServiceKind' failed. A value must be assigned first.");
                    }

                return _serviceKind;
                }

            set
                {
                _serviceKind = value;
                // Assigning any value, including the enum's zero member, marks the property as
                // set.
                HasServiceKind = true;
                }
            }


        /// <summary>Tells whether the optional property &apos;ServiceKind&apos; has a value.</summary>
        public bool HasServiceKind
            {
            get
                {
                return _hasServiceKind;
                }

            set
                {
                // The flag can be changed on its own: setting it to false hides the stored kind,
                // and setting it to true without assigning a kind exposes whatever _serviceKind
                // currently holds, which is the enum's zero value on a new element.
                _hasServiceKind = value;
                }
            }


        /// <summary>
        /// Resolves a short name by asking the owned children in a fixed order: Namespaces, Desc,
        /// AdminData, Introduction, Annotations, VariationPoint, then BlueprintPolicys. The first
        /// non-null hit wins, so a name found in Namespaces hides the same name anywhere later in
        /// the order. The method returns null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
            {
            get
                {
                IAutosarReferrableObject referrableObject;
                // Namespaces and BlueprintPolicys are read without null checks because their
                // getters always return a collection. The single-valued children are guarded below
                // because they may be null.
                referrableObject = Namespaces[shortName];
                if (referrableObject != null)
                    {
                    return referrableObject;
                    }
                if (Desc != null)
                    {
                    referrableObject = Desc[shortName];
                    if (referrableObject != null)
                        {
                        return referrableObject;
                        }
                    }
                if (AdminData != null)
                    {
                    referrableObject = AdminData[shortName];
                    if (referrableObject != null)
                        {
                        return referrableObject;
                        }
                    }
                if (Introduction != null)
                    {
                    referrableObject = Introduction[shortName];
                    if (referrableObject != null)
                        {
                        return referrableObject;
                        }
                    }
                // Annotations is read without a null guard, just like the lazily created
                // collections.
                referrableObject = Annotations[shortName];
                if (referrableObject != null)
                    {
                    return referrableObject;
                    }
                if (VariationPoint != null)
                    {
                    referrableObject = VariationPoint[shortName];
                    if (referrableObject != null)
                        {
                        return referrableObject;
                        }
                    }
                referrableObject = BlueprintPolicys[shortName];
                if (referrableObject != null)
                    {
                    return referrableObject;
                    }
                return null;
                }
            }
        #endregion // #region DiagnosticDoIpEntityIdentificationInterface members


        #region Factory methods

        /// <summary>Creates a new instance of type &apos;VariationPoint&apos; and
        /// stores it in the &apos;VariationPoint&apos; reference property of this
        /// instance.</summary>
        /// <returns>The created instance.</returns>
        public IVariationPoint CreateVariationPoint()
            {
            // The assignment goes through the property setter, so the new instance is parented to
            // this element before it is returned. Any earlier variation point is replaced.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
            }


        /// <summary>Creates a new instance of type &apos;BooleanValueVariationPoint&apos; and
        /// stores it in the &apos;IsService&apos; reference property of this
        /// instance.</summary>
        /// <returns>The created instance.</returns>
        public IBooleanValueVariationPoint CreateIsService()
            {
            // Goes through the IsService setter for the same re-parenting, replacing any earlier
            // flag variation point.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
            }

        #endregion // #region Factory methods


        #region Visitor support
        ///<summary>Dispatching method for the visitor pattern.</summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
            {
            // A deleted element is neither visited nor descended into, and the visitor's level is
            // left unchanged.
            if (IsDeleted)
                {
                return;
                }
            // Visits this element before its children, with the role the caller gave. The role is
            // null when this element is the root.
            visitor.Visit(this, role);
            // Children are one level deeper. Each child below is visited only while CurrentLevel
            // is at most MaxLevel. For example, a visitor that enters at level 0 with MaxLevel 0
            // sees this element, rises to level 1, and skips every child.
            visitor.CurrentLevel++;

            // Collections are visited only when they are non-empty, and single children only when
            // they are non-null. Each call passes the property name as the role.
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


            // Reading BlueprintPolicys here, and Namespaces below, allocates their empty
            // collections if nothing has created them yet.
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
                {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
                }


            if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
                {
                IsService.AcceptVisitor(visitor, "IsService");
                }


            if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
                {
                Namespaces.AcceptVisitor(visitor, "Namespaces");
                }


            // Restores the level this method raised, so that siblings visited after this element
            // are checked against the same depth.
            visitor.CurrentLevel--;
            }


        #endregion


        #region GetTypeDescriptor/TypeDescriptor property

        /// <summary>
        /// Shared by every instance. It is built once, on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
            {
            get
                {
                // Built on first use and then cached. Every later call returns the same descriptor
                // object.
                if (_typeDescriptor == null)
                    {
                    // Describes this concrete class, so reflective code can map it to its XML tag,
                    // its base type, its realized interfaces and its own properties.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDoIpEntityIdentificationInterface));

                    // The XML element name that stands for this type in a serialized document.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DO-IP-ENTITY-IDENTIFICATION-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticDoIPEntityIdentificationInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to implement the DoIP Entity Identification on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    // Links to the base descriptor, so that inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Registers each interface descriptor that this class realizes, so a type
                    // check can match on any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpEntityIdentificationInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Reuses the property descriptors already defined by the interface helpers,
                    // looked up by name. These six names are the same ones that GetPropertyValue
                    // and SetPropertyValue handle below.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);

                    }
                return _typeDescriptor;
                }
            }


        public override ITypeDescriptor GetTypeDescriptor()
            {
            // The instance method and the static property return the same cached descriptor.
            return TypeDescriptor;
            }


        public override object GetPropertyValue(string propertyName, ref bool found)
            {
            // The base class gets the first chance to answer, so inherited property names never
            // reach the comparisons below.
            object val = base.GetPropertyValue(propertyName, ref found);
            if (found)
                {
                return val;
                }
            // Names are compared exactly, so they are case-sensitive and must match the property
            // names in the descriptor.
            if (propertyName == "VariationPoint")
                {
                found = true;
                return VariationPoint;
                }

            if (propertyName == "BlueprintPolicys")
                {
                found = true;
                // Returns the live collection, not a copy, and creates it if it does not exist
                // yet.
                return BlueprintPolicys;
                }

            if (propertyName == "ShortNamePattern")
                {
                found = true;
                return ShortNamePattern;
                }

            if (propertyName == "IsService")
                {
                found = true;
                return IsService;
                }

            if (propertyName == "Namespaces")
                {
                found = true;
                return Namespaces;
                }

            if (propertyName == "ServiceKind")
                {
                found = true;
                // Unlike the ServiceKind getter, this path does not throw when no kind is set: it
                // reports found = true and returns null.
                if (HasServiceKind)
                    {
                    return ServiceKind;
                    }
                else
                    {
                    return null;
                    }
                }

            // Tells the caller that neither the base class nor this class knows the name.
            found = false;
            return null;
            }


        public override bool SetPropertyValue(string propertyName, object value)
            {
            // The base class handles inherited names first, and a true result from it ends the
            // call.
            if (base.SetPropertyValue(propertyName, value))
                {
                return true;
                }

            if (propertyName == "VariationPoint")
                {
                // Uses an as-cast, so a value of any other type, or null, clears the reference.
                // The setter then re-parents a non-null value.
                VariationPoint = value as IVariationPoint;
                return true;
                }

            if (propertyName == "BlueprintPolicys")
                {
                // Replaces the whole collection: it is cleared first, then filled with each item
                // of the given sequence, in order.
                BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> blueprintPolicysEnumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (blueprintPolicysEnumerator.MoveNext())
                    {
                    IAtpBlueprint_BlueprintPolicy val = blueprintPolicysEnumerator.Current;
                    BlueprintPolicys.Add(val);
                    }
                return true;
                }

            if (propertyName == "ShortNamePattern")
                {
                // Values that are not strings become null through the as-cast.
                ShortNamePattern = value as string;
                return true;
                }

            if (propertyName == "IsService")
                {
                IsService = value as IBooleanValueVariationPoint;
                return true;
                }

            if (propertyName == "Namespaces")
                {
                // Same clear-then-add replacement as BlueprintPolicys. The previous entries are
                // removed before the new sequence is read.
                Namespaces.Clear();
                IEnumerator<ISymbolProps> namespacesEnumerator = (value as IEnumerable<ISymbolProps>).GetEnumerator();
                while (namespacesEnumerator.MoveNext())
                    {
                    ISymbolProps val = namespacesEnumerator.Current;
                    Namespaces.Add(val);
                    }
                return true;
                }

            if (propertyName == "ServiceKind")
                {
                // A null value unsets the optional property by clearing only the flag. The stored
                // kind stays in the field but is no longer exposed.
                if (value == null)
                    {
                    HasServiceKind = false;
                    return true;
                    }
                // The value must unbox to ServiceProviderEnum. Assigning through the property also
                // sets HasServiceKind.
                ServiceKind = (ServiceProviderEnum)value;
                return true;
                }

            // False tells the caller that the name was not handled by this class or its base.
            return false;
            }


        #endregion // #region GetTypeDescriptor/TypeDescriptor property


        #region Deletion

        /// <summary>
        /// Tells the element to delete a child.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child to be deleted. May be null when the caller does not know who the child's parent is.
        /// </param>
        /// <remarks>
        /// If the given object to be deleted is not known to this object, but if all mandatory properties are fulfilled,
        /// the object can be safely deleted (even if the given object actually is <em>not</em> a child of this element).
        /// </remarks>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
            {
            // For a specific child, the child is first told to delete all of its own children (a
            // null argument) and is then flagged as deleted, before this element looks up which
            // property holds it.
            if (objectToBeDeleted != null)
                {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
                }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                {
                // ShortNameFragments, Annotations, BlueprintPolicys and Namespaces are
                // collections, so removal is handed to their own DeleteChild. Single-valued
                // children are simply set to null.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // For a specific child, the first matching property ends the search, so a child
                // held in two places is removed only from the first one in this order.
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
            // Setting the property to null drops the reference; the removed child keeps its own
            // ParentElement value.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
                {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
                }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
                {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
                }
            if (objectToBeDeleted == null || IsService == objectToBeDeleted)
                {
                IsService = null;
                if (objectToBeDeleted != null) return;
                }
            // This last branch has no early return: for a null argument it is simply the final
            // step of clearing everything.
            if (objectToBeDeleted == null || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
                {
                Namespaces.DeleteChild(objectToBeDeleted);
                }
            else
                {
                // Reached only for a non-null object that no property of this element holds. By
                // this point, the object has already been flagged as deleted and its own children
                // cleared.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                }
            }

        #endregion


        #region Xml read/write support

        /// <summary>Save the contents of this instance as an Xml fragment.</summary>
        /// <param name="xmlWriter">The Xml stream to save to.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
            {

            // base class elements
            base.WriteElementsAsXml(xmlWriter);

            // VariationPoint
            if (VariationPoint != null)
                {
                // Each child is wrapped in an element named after the property, in the AUTOSAR
                // namespace. The child writes only its own content inside that wrapper.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                }

            // BlueprintPolicys
            if (BlueprintPolicys.Count > 0)
                {
                // The collection is written only when it has items, so an empty collection leaves
                // no BLUEPRINT-POLICYS element at all.
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

                // Each item is written under a tag named for its concrete kind, chosen by testing
                // it against the three policy interfaces.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> blueprintPolicysEnumerator = BlueprintPolicys.GetEnumerator();
                // Each pass of the outer loop runs three inner loops, one per kind, and each of
                // them writes and advances while the current item is of its kind. Repeating the
                // passes keeps the collection order when kinds are mixed. For example, with the
                // items Single, List, Single, the first pass writes the first Single and the
                // second pass writes the List and then the last Single.
                for (bool hasMore = blueprintPolicysEnumerator.MoveNext(); hasMore; )
                    {
                    // The flag is cleared at the start of every pass, so the loop only goes on
                    // when an inner loop has just advanced to another item.
                    hasMore = false;
                    while (blueprintPolicysEnumerator.Current is IBlueprintPolicyList)
                        {
                        IBlueprintPolicyList nextBlueprintPolicyList = (IBlueprintPolicyList)blueprintPolicysEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)nextBlueprintPolicyList).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = blueprintPolicysEnumerator.MoveNext();
                        }
                    while (blueprintPolicysEnumerator.Current is IBlueprintPolicyNotModifiable)
                        {
                        IBlueprintPolicyNotModifiable nextBlueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)blueprintPolicysEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)nextBlueprintPolicyNotModifiable).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = blueprintPolicysEnumerator.MoveNext();
                        }
                    while (blueprintPolicysEnumerator.Current is IBlueprintPolicySingle)
                        {
                        IBlueprintPolicySingle nextBlueprintPolicySingle = (IBlueprintPolicySingle)blueprintPolicysEnumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)nextBlueprintPolicySingle).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = blueprintPolicysEnumerator.MoveNext();
                        }
                    }  //end for
                // Closes the BLUEPRINT-POLICYS container after its last item.
                xmlWriter.WriteEndElement();
                }

            // ShortNamePattern
            if (_shortNamePattern != null)
                {
                // Tested against the field, so an empty string is still written, as an empty
                // SHORT-NAME-PATTERN element.
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
                }

            // IsService
            if (IsService != null)
                {
                // IS-SERVICE wraps the content that the boolean variation point writes for itself.
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)IsService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
                }

            // Namespaces
            if (Namespaces.Count > 0)
                {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);

                // Every entry is written as a SYMBOL-PROPS element, in collection order.
                IEnumerator<ISymbolProps> namespacesEnumerator = Namespaces.GetEnumerator();
                while (namespacesEnumerator.MoveNext())
                    {
                    // Each entry must be an instance of the SymbolProps class; the direct cast
                    // throws for any other implementation of ISymbolProps.
                    SymbolProps nextSymbolProps = (SymbolProps)namespacesEnumerator.Current;
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    nextSymbolProps.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    }
                xmlWriter.WriteEndElement();
                }

            // ServiceKind
            if (HasServiceKind)
                {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores and the XML text uses hyphens, so a member
                // named A_B is written as A-B. The reader reverses this mapping.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
                }

            }
        #endregion


        #region Methods for the Xml read process

        /// <summary>Reads the optional and not recurring elements of the Xml element corresponding to this class.</summary>
        /// <param name="xmlReader">The Xml stream to read from. It must be positioned just after
        /// opening tag, such as &lt;TAG-NAME&gt; rather than &lt;TAG-NAME /&gt;.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
            {

            // Read the base class' members.
            base.ReadElementsFromXml(xmlReader);

            // scan this element's subelements
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
                {
                // VariationPoint
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Moves past the end of VARIATION-POINT so the next check sees the following
                // sibling. The element checks below follow the same order as the writer, and an
                // element that turns up out of that order is not consumed by this method.
                xmlReader.Read();
                }

            // An empty <BLUEPRINT-POLICYS/> skips the item loop and leaves the collection as it
            // was. Otherwise each item is appended to the existing collection, which is not
            // cleared first.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                {
                // BlueprintPolicys
                if (!xmlReader.IsEmptyElement)
                    {
                    // Steps from the container's start tag to its first child node.
                    xmlReader.Read();
                    // Loops until the matching end tag. Each recognised item is created in the
                    // collection by the factory method for its tag, then reads its own content.
                    while (true)
                        {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                            {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            // Steps past the item just read, to its next sibling or to the
                            // container's end tag.
                            xmlReader.Read();
                            }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                            {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                            {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                            {
                            // Leaves the reader on </BLUEPRINT-POLICYS>. The Read after the loop
                            // then moves past it.
                            break;
                            }
                        else
                            {
                            // Any other node inside the container, including whitespace or
                            // comments, is handed to the shared handler together with the
                            // container's tag name.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                            }
                        } // end while
                    } // end if
                // Moves past either the end tag or the self-closing empty element, so the next
                // property check starts on the following sibling.
                xmlReader.Read();
                }

            // An empty SHORT-NAME-PATTERN element leaves ShortNamePattern unchanged instead of
            // setting it to an empty string.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
                {
                // ShortNamePattern
                if (!xmlReader.IsEmptyElement)
                    {
                    xmlReader.Read();
                    // The text node is checked before its content is read, with this element and
                    // the tag name passed along.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and leaves the reader on the end tag,
                    // which the Read below then steps past.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                    }
                xmlReader.Read();
                }

            // CreateIsService already stores and re-parents the new instance; assigning its result
            // again sets the same object.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
                {
                // IsService
                IsService = CreateIsService();
                ((IXmlFormat)IsService).ReadFromXml(xmlReader);
                xmlReader.Read();
                }

            // Entries are appended to whatever Namespaces already holds. An empty <NAMESPACES/>
            // adds nothing.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
                {
                // Namespaces
                if (!xmlReader.IsEmptyElement)
                    {
                    xmlReader.Read();
                    while (true)
                        {
                        // Only SYMBOL-PROPS is accepted as an entry; each new entry is created in
                        // the collection before it reads its own content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                            {
                            ((IXmlFormat)Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "NAMESPACES"))
                            {
                            break;
                            }
                        else
                            {
                            // Nodes other than SYMBOL-PROPS and the closing tag go to the shared
                            // handler, with NAMESPACES given as the context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                            }
                        } // end while
                    } // end if
                xmlReader.Read();
                }

            // ServiceKind is the last property read here. After it, the reader is left on whatever
            // node follows, for the caller to handle.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
                {
                // ServiceKind
                if (!xmlReader.IsEmptyElement)
                    {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum serviceKind;
                    // Turns the hyphens back into underscores before parsing, reversing the
                    // writer. For example, the text A-B is parsed as A_B.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out serviceKind, this, "ServiceKind"))
                        {
                        // Set only when the parse succeeds. A text that fails to parse leaves both
                        // the kind and HasServiceKind as they were.
                        ServiceKind = serviceKind;
                        }
                    }
                // Moves past the end tag, or past the self-closing element when SERVICE-KIND is
                // empty, which leaves the property unset.
                xmlReader.Read();
                }

            }
        #endregion


        }
    }
