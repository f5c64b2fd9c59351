/*
 * Holds one AUTOSAR collection element and connects it to a generic object model. The element has
 * an optional auto-collect setting, a semantics string, a role identifier and four reference
 * lists. Each generic operation (name-based property access, the short-name indexer, visiting,
 * child deletion and XML read/write) first handles the base-class members and then this class's
 * own members. Single-valued children are adopted by setting their ParentElement to this object,
 * and the four lists are created on first access, so code that reads them through their properties
 * never sees null. XML is written and read in one fixed element order, and the reader expects that
 * same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class specifies a collection of elements. A collection can be 
    /// utilized to express additional aspects for a set of elements. Note that 
    /// Collection is an ARElement. Therefore it is applicable e.g. for 
    /// EvaluatedVariant, even if this is not obvious. Usually the category of a 
    /// Collection is "SET". On the other hand, a Collection can also express an 
    /// arbitrary relationship between elements. This is denoted by the category 
    /// "RELATION" (see also [TPS_GST_00347]). In this case the collection 
    /// represents an association from "sourceElement" to "targetElement" in the 
    /// role "role".
    /// </summary>
    public class Collection : AutosarIdentifiableObject,IAutosarObject,IAutosarObjectBase,IComparable,IXmlFormat,IIdentifiable,IAutosarReferrableObject,IReferrable,IMultilanguageReferrable,IPackageableElement,ICollectableElement,IHasVariationPoint,ICollection,GalroDorElement,GalroDorPackage_Element
    {
        #region Private fields

        /// <summary>
        /// Optional child object; it is set only through the VariationPoint property so that the
        /// child's parent link gets updated.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Meaningful only while _hasAutoCollect is true; until then it holds the enum's default
        /// value.
        /// </summary>
        private AutoCollectEnum _autoCollect;
        /// <summary>
        /// Separates "no value" from a real value that happens to equal the enum default;
        /// GetPropertyValue, SetPropertyValue and the XML writer all test this flag.
        /// </summary>
        private bool _hasAutoCollect;
        /// <summary>
        /// Null means the element is left out of the XML output; an empty string is still written.
        /// </summary>
        private string _collectionSemantics;
        private IIdentifier _elementRole;
        /// <summary>
        /// This field and the three list fields below stay null until their property is first read;
        /// the properties then create an empty list owned by this object.
        /// </summary>
        private IIdentifiableObjectRefCollection _elementRefs;
        private IIdentifiableObjectRefCollection _sourceElementRefs;
        private IAnyInstanceRefCollection _collectedInstanceIrefs;
        private IAnyInstanceRefCollection _sourceInstanceIrefs;

        #endregion // Private fields

        #region Contructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Collection"/> class.
        /// </summary>
        public Collection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Collection"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent IAutosarObject.
        /// </param>
        public Collection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Collection"/> class.
        /// </summary>
        /// <param name="shortName">
        /// The ShortName for the new object.
        /// </param>
        public Collection(string shortName)
            : base(shortName)
        {
        }

        #endregion // Contructors

        #region Public properties
        
        /// <summary>
        /// VariationPoint property
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // A non-null value is adopted by pointing its ParentElement at this object;
                // assigning null just empties the slot.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property to query or set the value of the optional 'AutoCollect' EnumerationValueType. Getter will throw an exception if a value is not set.
        /// </summary>
        public AutoCollectEnum AutoCollect
        {
            get 
            { 
                // Throws instead of returning the default value, so an unset value is never
                // mistaken for a real one; callers that only need to inspect it test
                // HasAutoCollect first.
                if (!HasAutoCollect)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Collection.AutoCollect' failed. A value must be assigned first.");
                }
                return _autoCollect;
            }
            set
            {
                _autoCollect = value;
                // Assigning a value always marks it present; the only way back to unset is
                // HasAutoCollect = false, which hides the stored value without resetting it.
                this.HasAutoCollect = true;
            }
        }

        /// <summary>
        /// Returns true, if a value for the AutoCollect property has been set (this is an optional property).
        /// </summary>
        public bool HasAutoCollect
        {
            get
            { 
                return _hasAutoCollect; 
            }
            // Setting true without assigning AutoCollect makes the getter return whatever
            // _autoCollect holds, which is the enum default if nothing was ever assigned.
            set
            {
                _hasAutoCollect = value;
            }
        }        

        /// <summary>
        /// CollectionSemantics property
        /// </summary>
        public string CollectionSemantics
        {
            get
            {
                return _collectionSemantics;
            }
            set
            {
                // Stored as given with no checks; GetPropertyValue, SetPropertyValue and the XML
                // code pass it through unchanged.
                _collectionSemantics = value;
            }
        }

        /// <summary>
        /// ElementRole property
        /// </summary>
        public IIdentifier ElementRole
        {
            get
            {
                return _elementRole;
            }
            set
            {
                // Same adoption rule as VariationPoint: non-null values get this object as
                // ParentElement.
                _elementRole = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Provides access to the collection of ElementRef objects.
        /// </summary>
        public IIdentifiableObjectRefCollection ElementRefs
        {
            get
            {
                // Lazy creation means this getter never returns null; as a side effect, merely
                // reading the property, as AcceptVisitor and WriteElementsAsXml do through Count,
                // allocates an empty list.
                if (_elementRefs == null)
                {
                    _elementRefs = new IdentifiableObjectRefCollection(this);
                }
                return _elementRefs;
            }
        }

        /// <summary>
        /// Provides access to the collection of SourceElementRef objects.
        /// </summary>
        public IIdentifiableObjectRefCollection SourceElementRefs
        {
            get
            {
                if (_sourceElementRefs == null)
                {
                    _sourceElementRefs = new IdentifiableObjectRefCollection(this);
                }
                return _sourceElementRefs;
            }
        }

        /// <summary>
        /// Provides access to the collection of CollectedInstanceIref objects.
        /// </summary>
        public IAnyInstanceRefCollection CollectedInstanceIrefs
        {
            get
            {
                if (_collectedInstanceIrefs == null)
                {
                    _collectedInstanceIrefs = new AnyInstanceRefCollection(this);
                }
                return _collectedInstanceIrefs;
            }
        }

        /// <summary>
        /// Provides access to the collection of SourceInstanceIref objects.
        /// </summary>
        public IAnyInstanceRefCollection SourceInstanceIrefs
        {
            get
            {
                if (_sourceInstanceIrefs == null)
                {
                    _sourceInstanceIrefs = new AnyInstanceRefCollection(this);
                }
                return _sourceInstanceIrefs;
            }
        }

        /// <summary>
        /// Indexer property to get a child IAutosarReferrableObject by short name.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the element to look for.
        /// </param>
        /// <value>
        /// The child IAutosarReferrableObject, if there is any with the specified ShortName, otherwise null.
        /// </value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first non-null match wins: Desc,
                // AdminData, Introduction, Annotations, VariationPoint, CollectedInstanceIrefs,
                // SourceInstanceIrefs; ElementRole, ElementRefs and SourceElementRefs are not
                // consulted.
                IAutosarReferrableObject aRef;

                if (Desc != null)
                {
                    aRef = Desc[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }

                if (AdminData != null)
                {
                    aRef = AdminData[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }

                if (Introduction != null)
                {
                    aRef = Introduction[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }

                // Annotations is indexed without a null check, unlike the three optional members
                // above.
                aRef = Annotations[shortName];
                if (aRef != null)
                {
                    return aRef;
                }

                if (VariationPoint != null)
                {
                    aRef = VariationPoint[shortName];
                    if (aRef != null)
                    {
                        return aRef;
                    }
                }

                // Reading these two list properties creates them if they do not exist yet, so a
                // lookup can allocate empty lists.
                aRef = CollectedInstanceIrefs[shortName];
                if (aRef != null)
                {
                    return aRef;
                }

                aRef = SourceInstanceIrefs[shortName];
                if (aRef != null)
                {
                    return aRef;
                }

                // Reached only when no searched child yields a match for the name.
                return null;
            }
        }

        #endregion // Public properties

        #region Public methods

        /// <summary>
        /// Factory method to create a <see cref="IVariationPoint">VariationPoint</see>.
        /// </summary>
        /// <returns>The added VariationPoint instance.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing VariationPoint; it goes through the property setter, so the
            // new object is adopted, and the method returns the instance it just stored.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Factory method to create a <see cref="IIdentifier">ElementRole</see>.
        /// </summary>
        /// <returns>The added ElementRole instance.</returns>
        public IIdentifier CreateElementRole()
        {
            // Replaces any existing ElementRole through the setter, which adopts the new
            // identifier, and returns it.
            this.ElementRole = V4xxMain.Factory.CreateIdentifier();
            return this.ElementRole;
        }

        /// <summary>
        /// Accepts a given visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor to accept.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: the visitor is not called for it or for any of
            // its children.
            if (this.IsDeleted)
            {
                return;
            }

            // Pre-order traversal: this object is visited first, and the level is raised so that
            // its children are seen one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Every child is guarded by the same depth test; for example, if CurrentLevel is 2 on
            // entry and MaxLevel is 2, this object is visited, the level becomes 3 and every child
            // is skipped.
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.ShortNameFragments.Count > 0)
            {
                // The role string matches the property name, so a visitor can tell which slot each
                // child came from.
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.Annotations.Count > 0)
            {
                // Empty collections are not visited at all, so the visitor never sees a list
                // without items.
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.ElementRole != null)
            {
                this.ElementRole.AcceptVisitor(visitor, "ElementRole");
            }
            // From here on the Count reads go through the lazy properties and may create empty
            // lists.
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.ElementRefs.Count > 0)
            {
                this.ElementRefs.AcceptVisitor(visitor, "ElementRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.SourceElementRefs.Count > 0)
            {
                this.SourceElementRefs.AcceptVisitor(visitor, "SourceElementRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.CollectedInstanceIrefs.Count > 0)
            {
                this.CollectedInstanceIrefs.AcceptVisitor(visitor, "CollectedInstanceIrefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel 
                && this.SourceInstanceIrefs.Count > 0)
            {
                this.SourceInstanceIrefs.AcceptVisitor(visitor, "SourceInstanceIrefs");
            }


            // Restores the level so that siblings visited after this object are seen at the same
            // depth as this object.
            visitor.CurrentLevel--;
        }

        #endregion // Public methods

        #region Type information

        /// <summary>
        /// Shared by all instances and built once, on first access to TypeDescriptor.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// The TypeDescriptor that describes the type <see cref="Collection"/>.
        /// </summary>
        static public ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is filled only when the field is still null; later calls return
                // the cached object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Collection));
                    // XsdName is the XML tag used for this element; QualifiedName is the model
                    // name.
                    _typeDescriptor.XsdName = "COLLECTION";
                    _typeDescriptor.QualifiedName = "Collection";
                    _typeDescriptor.Description = "This meta-class specifies a collection of elements. A collection can be utilized to express additional aspects for a set of elements. Note that Collection is an ARElement. Therefore it is applicable e.g. for EvaluatedVariant, even if this is not obvious. Usually the category of a Collection is \"SET\". On the other hand, a Collection can also express an arbitrary relationship between elements. This is denoted by the category \"RELATION\" (see also [TPS_GST_00347]). In this case the collection represents an association from \"sourceElement\" to \"targetElement\" in the role \"role\".";
                    _typeDescriptor.RecommendedPackage = "Collections";
                    // Links to the base type's descriptor so that metadata for inherited members,
                    // such as ShortName, is reachable from this one.
                    _typeDescriptor.BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Lists every interface descriptor the type realizes; the order of these
                    // additions is the order in which they appear in the list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not created here; existing ones are taken by name
                    // from the interface helper descriptors, so the metadata is shared. They are
                    // added in the same order the XML writer emits the properties.
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor.PropertyDescriptors["AutoCollect"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor.PropertyDescriptors["CollectionSemantics"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor.PropertyDescriptors["ElementRole"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor.PropertyDescriptors["ElementRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor.PropertyDescriptors["SourceElementRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor.PropertyDescriptors["CollectedInstanceIrefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectionHelper.TypeDescriptor.PropertyDescriptors["SourceInstanceIrefs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of this type.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same static descriptor.
            return Collection.TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property by its name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property whose value to get.
        /// </param>
        /// <param name="found">
        /// true if the object has a property with the specified name, otherwise false.
        /// </param>
        /// <returns>
        /// The value of the property. Note that the return value is undefined if found is false.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base-class properties are tried first, so a name the base knows is never handled
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            // Names are compared exactly and case-sensitively against the property names.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            if (propertyName == "AutoCollect")
            {
                found = true;
                // The value is returned boxed when set and as null when unset, which avoids the
                // getter's exception.
                return HasAutoCollect ? AutoCollect : (object)null;
            }
            if (propertyName == "CollectionSemantics")
            {
                found = true;
                return CollectionSemantics;
            }
            if (propertyName == "ElementRole")
            {
                found = true;
                return ElementRole;
            }
            if (propertyName == "ElementRefs")
            {
                found = true;
                // The list properties return the live list, created if needed, so changes made
                // through the result change this object.
                return this.ElementRefs;
            }
            if (propertyName == "SourceElementRefs")
            {
                found = true;
                return this.SourceElementRefs;
            }
            if (propertyName == "CollectedInstanceIrefs")
            {
                found = true;
                return this.CollectedInstanceIrefs;
            }
            if (propertyName == "SourceInstanceIrefs")
            {
                found = true;
                return this.SourceInstanceIrefs;
            }

            // An unknown name sets found to false; the null return carries no meaning in that
            // case.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property by its name.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property whose value to set.
        /// </param>
        /// <param name="value">
        /// The new value of the property.
        /// </param>
        /// <returns>
        /// true if the object has a property with the specified name, otherwise false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; a true result there means the name was one of
            // its properties.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of the wrong type into null, which empties the slot
                // without any error.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "AutoCollect")
            {
                // Null marks AutoCollect unset by clearing the flag; any other value is unboxed,
                // and a value that is not an AutoCollectEnum raises InvalidCastException.
                if(value == null)
                {
                    HasAutoCollect = false;
                    return true;
                }
                this.AutoCollect = (AutoCollectEnum)value;
                return true;
            }
            if (propertyName == "CollectionSemantics")
            {
                // A non-string value becomes null through the as-cast.
                this.CollectionSemantics = value as string;
                return true;
            }
            if (propertyName == "ElementRole")
            {
                // A value that is not an IIdentifier becomes null and clears ElementRole; a real
                // identifier is adopted by the setter.
                this.ElementRole = value as IIdentifier;
                return true;
            }
            if (propertyName == "ElementRefs")
            {
                // The list's contents are replaced: it is cleared and then refilled in the order
                // the value enumerates. A null value, or one that is not an IEnumerable of
                // IIdentifiableObjectRef, reaches the foreach only after the list has already been
                // cleared.
                this.ElementRefs.Clear();
                foreach (var item in value as IEnumerable<IIdentifiableObjectRef>)
                {
                    this.ElementRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "SourceElementRefs")
            {
                this.SourceElementRefs.Clear();
                foreach (var item in value as IEnumerable<IIdentifiableObjectRef>)
                {
                    this.SourceElementRefs.Add(item);
                }
                return true;
            }
            if (propertyName == "CollectedInstanceIrefs")
            {
                // The same clear-then-refill rule applies to both AnyInstanceRef lists, using
                // IEnumerable of IAnyInstanceRef.
                this.CollectedInstanceIrefs.Clear();
                foreach (var item in value as IEnumerable<IAnyInstanceRef>)
                {
                    this.CollectedInstanceIrefs.Add(item);
                }
                return true;
            }
            if (propertyName == "SourceInstanceIrefs")
            {
                this.SourceInstanceIrefs.Clear();
                foreach (var item in value as IEnumerable<IAnyInstanceRef>)
                {
                    this.SourceInstanceIrefs.Add(item);
                }
                return true;
            }

            // False tells the caller that neither this class nor its base has a property with that
            // name.
            return false;
        }

        #endregion // Type information

        #region IAutosarObjectBase implementation

        /// <summary>
        /// A non-null argument first has its own subtree cleared and is flagged deleted; then the
        /// first slot that holds it is emptied. A null argument clears every slot and list of this
        /// object, because each test below passes on null and none of the early returns fire.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Calling DeleteChild(null) on the child asks it to clear all of its own children,
                // so a deletion cascades down the whole subtree.
                objectToBeDeleted.DeleteChild(null);
                // The flag makes AcceptVisitor skip the object from now on.
                objectToBeDeleted.IsDeleted = true;
            }

            // Membership in the list slots is tested with as-casts, so an object of another type
            // fails the test and falls through to the next slot.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                // After a match the method returns, so one object is removed from one slot only.
                if (objectToBeDeleted != null) return;
            }
            // Single-valued slots are compared with ==, which compares references for these
            // interface types.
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ElementRole == objectToBeDeleted)
            {
                this.ElementRole = null;
                if (objectToBeDeleted != null) return;
            }
            // Slots are checked in this order: CollectedInstanceIrefs, then ElementRefs,
            // SourceElementRefs and SourceInstanceIrefs.
            if (objectToBeDeleted == null || this.CollectedInstanceIrefs.Contains(objectToBeDeleted as IAnyInstanceRef))
            {
                this.CollectedInstanceIrefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ElementRefs.Contains(objectToBeDeleted as IIdentifiableObjectRef))
            {
                this.ElementRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SourceElementRefs.Contains(objectToBeDeleted as IIdentifiableObjectRef))
            {
                this.SourceElementRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SourceInstanceIrefs.Contains(objectToBeDeleted as IAnyInstanceRef))
            {
                this.SourceInstanceIrefs.DeleteChild(objectToBeDeleted);
                // The return here is unconditional; with a null argument every earlier branch has
                // already run, so this is where a full clear ends.
                return;
            }

            // Reached only when a non-null object matches no slot; by then that object has already
            // had its subtree cleared and been flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion // IAutosarObjectBase implementation

        #region Xml read/write support

        /// <summary>
        /// Writes the sub-elements (ie elements and attributes) of this object to an xml writer.
        /// </summary>
        /// <param name="xmlWriter">
        /// The xml writer to use.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Write all base class elements such as ShortName
            base.WriteElementsAsXml(xmlWriter);

            // The elements are written in this fixed order: VARIATION-POINT, AUTO-COLLECT,
            // COLLECTION-SEMANTICS, ELEMENT-ROLE, then the four lists; ReadElementsFromXml checks
            // for them in the same order.
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasAutoCollect)
            {
                xmlWriter.WriteStartElement("AUTO-COLLECT", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML text, so a member
                // named A_B is written as A-B; the reader reverses this before parsing.
                xmlWriter.WriteString(AutoCollect.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly, which matches the property since the getter just returns
            // it.
            if (_collectionSemantics != null)
            {
                xmlWriter.WriteStartElement("COLLECTION-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CollectionSemantics);
                xmlWriter.WriteEndElement();
            }
            if (ElementRole != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-ROLE", XmlFormatHelpers.ArNamespaceUrl);
                ElementRole.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Empty lists are left out entirely, so an empty list and a list never used both
            // produce no output; the Count read creates the list if needed.
            if (this.ElementRefs.Count > 0)
            {
                // Each list becomes a wrapper element holding one child element per item, in list
                // order, and each item writes its own content inside that child.
                xmlWriter.WriteStartElement("ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IIdentifiableObjectRef anItem in ElementRefs)
                {
                    xmlWriter.WriteStartElement("ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    anItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SourceElementRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SOURCE-ELEMENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IIdentifiableObjectRef anItem in SourceElementRefs)
                {
                    xmlWriter.WriteStartElement("SOURCE-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                    anItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.CollectedInstanceIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("COLLECTED-INSTANCE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach converts each item to the concrete AnyInstanceRef class, so every
                // item in this list must be that class or this cast throws.
                foreach (AnyInstanceRef anItem in CollectedInstanceIrefs)
                {
                    xmlWriter.WriteStartElement("COLLECTED-INSTANCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    anItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SourceInstanceIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SOURCE-INSTANCE-IREFS", XmlFormatHelpers.ArNamespaceUrl);
                // Same layout and cast rule as the collected list, using the SOURCE-INSTANCE-IREF
                // tag name.
                foreach (AnyInstanceRef anItem in SourceInstanceIrefs)
                {
                    xmlWriter.WriteStartElement("SOURCE-INSTANCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                    anItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// Reads the sub-elements (ie elements and attributes) from an xml reader.
        /// </summary>
        /// <param name="xmlReader">
        /// The xml reader to use.
        /// </param>
        /// <exception cref="FormatException">
        /// Thrown if an error in the xml structure occurs.
        /// </exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Let base class read its child elements like ShortName
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is read only if it is the current node, and the checks run
            // once each in the writer's order. For example, if ELEMENT-ROLE comes before
            // AUTO-COLLECT, ELEMENT-ROLE is read and AUTO-COLLECT is left for the caller, because
            // no later check matches it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already stores the new object; the child then reads its own
                // content, and the Read that follows moves on to the next node.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTO-COLLECT"))
            {
                // An empty <AUTO-COLLECT/> leaves the value unset; the final Read steps past the
                // element in both cases.
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                // Moves onto the text content and passes it, with the element name, to
                // CheckTextNode before parsing.
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "AUTO-COLLECT");
                    AutoCollectEnum temp;
                // Hyphens are turned back into underscores before parsing; if TryParseEnum fails,
                // AutoCollect stays unset. ReadContentAsString stops on the end tag, and the Read
                // below steps past it.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out temp, this, "AutoCollect"))
                {
                        AutoCollect = temp;
                }
                }
                // Steps past either the end tag or the empty element, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COLLECTION-SEMANTICS"))
            {
                // An empty <COLLECTION-SEMANTICS/> leaves the value as it was, null on a fresh
                // object, rather than setting an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "COLLECTION-SEMANTICS");
                CollectionSemantics = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ELEMENT-ROLE"))
            {
                // Created and adopted through CreateElementRole, after which the identifier reads
                // its own content.
                this.ElementRole = this.CreateElementRole();
                this.ElementRole.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ELEMENT-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                // Consumes ELEMENT-REF children until the list's end tag; AddNew appends a new
                // item, which then reads itself. Any other node goes to HandleUnexpectedXmlNode,
                // and the loop relies on that call either advancing the reader or throwing.
                while (true)
                {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ELEMENT-REF"))
                    {
                        this.ElementRefs.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "ELEMENT-REFS"))
                    {
                        // Leaves the reader on the end tag; the Read after the loop steps past it.
                        break;
                    }
                    else
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENT-REFS");
                    }
                } // while
                }
                // Runs for both empty and non-empty list elements, so the reader always ends just
                // past this element.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-ELEMENT-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                // Same loop shape as ELEMENT-REFS, filling SourceElementRefs from
                // SOURCE-ELEMENT-REF children.
                while (true)
                {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-ELEMENT-REF"))
                    {
                        this.SourceElementRefs.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SOURCE-ELEMENT-REFS"))
                    {
                        break;
                    }
                    else
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOURCE-ELEMENT-REFS");
                    }
                } // while
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COLLECTED-INSTANCE-IREFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                // Fills CollectedInstanceIrefs from COLLECTED-INSTANCE-IREF children until the
                // wrapper's end tag.
                while (true)
                {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COLLECTED-INSTANCE-IREF"))
                    {
                        this.CollectedInstanceIrefs.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "COLLECTED-INSTANCE-IREFS"))
                    {
                        break;
                    }
                    else
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COLLECTED-INSTANCE-IREFS");
                    }
                } // while
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-INSTANCE-IREFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                xmlReader.Read();
                // Fills SourceInstanceIrefs from SOURCE-INSTANCE-IREF children; this is the last
                // element this class reads.
                while (true)
                {
                    if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOURCE-INSTANCE-IREF"))
                    {
                        this.SourceInstanceIrefs.AddNew().ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "SOURCE-INSTANCE-IREFS"))
                    {
                        break;
                    }
                    else
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOURCE-INSTANCE-IREFS");
                    }
                } // while
                }
                // Leaves the reader just past SOURCE-INSTANCE-IREFS, where the caller continues
                // with whatever follows this object's children.
                xmlReader.Read();
            }
        }

        #endregion // Xml read/write support
    }
}
