/*
 * Models a consistency-needs element as a node in an object tree. It holds four child collections
 * (two of data prototype groups, two of runnable entity groups), a blueprint policy collection, a
 * short name pattern and an optional variation point. Each collection is created on first access
 * and owned by this instance. Children are found by short name through the indexer, walked to a
 * depth limit by AcceptVisitor, removed by DeleteChild, and read or set by property name for
 * generic callers. WriteElementsAsXml emits the base content and then this type's elements in one
 * fixed order, and ReadElementsFromXml only matches elements that arrive in that same order. A
 * static type descriptor, built once on first use, describes the type and its properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    ///<para>This meta-class represents the ability to define requirements on the
    ///implicit communication behavior.</para></summary>
    public class ConsistencyNeeds : AutosarIdentifiableObject, IConsistencyNeeds
    {
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs; every use in this class goes
        /// through that getter, so code here never sees null.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Stored as given, without validation; while it is null the SHORT-NAME-PATTERN element is
        /// left out of the XML output.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// Like the other three group collections below, this is created lazily by its property
        /// getter with this instance as the owning parent.
        /// </summary>
        private IDataPrototypeGroupCollection _dpgDoesNotRequireCoherencys;
        private IDataPrototypeGroupCollection _dpgRequiresCoherencys;
        private IRunnableEntityGroupCollection _regDoesNotRequireStabilitys;
        private IRunnableEntityGroupCollection _regRequiresStabilitys;
        /// <summary>
        /// Assigned only through the VariationPoint setter, which also links the new value back to
        /// this element as its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor; later reads
        /// return the cached object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        ///Creates a new instance of ConsistencyNeeds.</summary>
        public ConsistencyNeeds() : 
                base()
        {
        }

        /// <summary>
        ///Creates a new instance of ConsistencyNeeds.</summary>
        /// <param name="parent">
        ///The parent of this element.</param>
        public ConsistencyNeeds(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        ///Creates a new instance of ConsistencyNeeds.</summary>
        /// <param name="shortName">
        ///Sets the short name of this instance.</param>
        public ConsistencyNeeds(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        ///Gets the blueprint policys property.</summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Lazy creation. Any read of the property allocates the empty collection,
                // including reads that only check Count during visiting, lookup or deletion.
                if ((this._blueprintPolicys == null))
                {
                    // Passing this makes this element the parent of the new collection.
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }

        /// <summary>
        ///Gets or sets the short name pattern property.</summary>
        public string ShortNamePattern
        {
            get
            {
                return this._shortNamePattern;
            }
            set
            {
                // No check is made, so an empty string is kept and later written as an empty
                // element, while null suppresses the element.
                this._shortNamePattern = value;
            }
        }

        /// <summary>
        ///Gets the DPG does not require coherencys property.</summary>
        public IDataPrototypeGroupCollection DpgDoesNotRequireCoherencys
        {
            get
            {
                // Created on first read with this element as parent, so callers always get a
                // usable, possibly empty collection.
                if ((this._dpgDoesNotRequireCoherencys == null))
                {
                    this._dpgDoesNotRequireCoherencys = new DataPrototypeGroupCollection(this);
                }
                return this._dpgDoesNotRequireCoherencys;
            }
        }

        /// <summary>
        ///Gets the DPG requires coherencys property.</summary>
        public IDataPrototypeGroupCollection DpgRequiresCoherencys
        {
            get
            {
                // Same lazy pattern, with a separate collection instance from
                // DpgDoesNotRequireCoherencys; the two never share elements through construction.
                if ((this._dpgRequiresCoherencys == null))
                {
                    this._dpgRequiresCoherencys = new DataPrototypeGroupCollection(this);
                }
                return this._dpgRequiresCoherencys;
            }
        }

        /// <summary>
        ///Gets the reg does not require stabilitys property.</summary>
        public IRunnableEntityGroupCollection RegDoesNotRequireStabilitys
        {
            get
            {
                // Lazily created runnable entity group collection owned by this element.
                if ((this._regDoesNotRequireStabilitys == null))
                {
                    this._regDoesNotRequireStabilitys = new RunnableEntityGroupCollection(this);
                }
                return this._regDoesNotRequireStabilitys;
            }
        }

        /// <summary>
        ///Gets the reg requires stabilitys property.</summary>
        public IRunnableEntityGroupCollection RegRequiresStabilitys
        {
            get
            {
                // Lazily created runnable entity group collection owned by this element, distinct
                // from RegDoesNotRequireStabilitys.
                if ((this._regRequiresStabilitys == null))
                {
                    this._regRequiresStabilitys = new RunnableEntityGroupCollection(this);
                }
                return this._regRequiresStabilitys;
            }
        }

        /// <summary>
        ///Gets or sets the variation point property.</summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The field is replaced first. A null value clears the property, and the
                // previously held variation point is not touched here.
                this._variationPoint = value;
                if ((value != null))
                {
                    // Sets the back-reference so the assigned variation point has this element as
                    // its parent.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        ///Returns the child object with the given short name.
        ///The avaliable child collections are searched in the order they are defined in
        ///the meta-model (including the base type collections).</summary>
        /// <param name="shortName">
        ///The short name.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Search order: the four own collections, then the base Desc, AdminData,
                // Introduction and Annotations, then BlueprintPolicys, then VariationPoint. The
                // first non-null hit wins, so a name present in two places resolves to the earlier
                // one. For example, if "G1" is in both DpgRequiresCoherencys and
                // RegRequiresStabilitys, the data prototype group is returned.
                IAutosarReferrableObject result = this.DpgDoesNotRequireCoherencys[shortName];
                if ((result != null))
                {
                    return result;
                }
                result = this.DpgRequiresCoherencys[shortName];
                if ((result != null))
                {
                    return result;
                }
                result = this.RegDoesNotRequireStabilitys[shortName];
                if ((result != null))
                {
                    return result;
                }
                result = this.RegRequiresStabilitys[shortName];
                if ((result != null))
                {
                    return result;
                }
                // Desc, AdminData, Introduction and VariationPoint can be null and are checked
                // first. The collections are indexed directly: the lazy getters guarantee this
                // class's own collections are non-null, and Annotations is indexed without a
                // check.
                if ((base.Desc != null))
                {
                    result = base.Desc[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((this.AdminData != null))
                {
                    result = this.AdminData[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                if ((base.Introduction != null))
                {
                    result = base.Introduction[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                result = base.Annotations[shortName];
                if ((result != null))
                {
                    return result;
                }
                // Reached only when no earlier source matched. Reading BlueprintPolicys here may
                // allocate its empty collection.
                result = this.BlueprintPolicys[shortName];
                if ((result != null))
                {
                    return result;
                }
                if ((this.VariationPoint != null))
                {
                    result = this.VariationPoint[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                // An unknown name gives null rather than an exception, so callers must test the
                // result.
                return null;
            }
        }

        /// <summary>
        ///Creates a new instance of the VariationPoint class and adds it to the
        ///VariationPoint property.</summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property replaces any existing variation point and sets the
            // parent link on the newly created one.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            // Returns the stored object, which is the same instance the factory produced.
            return this.VariationPoint;
        }

        /// <summary>
        ///Allows to travel through the object tree in a high level fashion.</summary>
        /// <param name="visitor">
        ///The IVisitor instance which visits the object tree.</param>
        /// <param name="role">
        ///The role this object plays in reference to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree, and the level counter
            // is left unchanged.
            if (this.IsDeleted)
            {
                return;
            }
            // Pre-order traversal: the visitor sees this element before any child. role is null
            // when this element is the starting point.
            visitor.Visit(this, role);
            // The level is raised before the children are tested, so each check compares the
            // children's depth with MaxLevel. For example, with MaxLevel 0 the root is visited,
            // the level becomes 1, 1 <= 0 fails, and no children are visited.
            visitor.CurrentLevel++;
            // Children are offered in this order: ShortNameFragments, LongName, Desc, AdminData,
            // Introduction, Annotations, BlueprintPolicys, the four group collections, then
            // VariationPoint. Null properties and empty collections are skipped, and each is
            // passed its property name as the role.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (base.LongName != null)))
            {
                base.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (base.Desc != null)))
            {
                base.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (base.Introduction != null)))
            {
                base.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (base.Annotations.Count > 0)))
            {
                base.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Calling Count through the lazy getters creates the empty collections as a side
            // effect of visiting.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.BlueprintPolicys.Count > 0)))
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.DpgDoesNotRequireCoherencys.Count > 0)))
            {
                this.DpgDoesNotRequireCoherencys.AcceptVisitor(visitor, "DpgDoesNotRequireCoherencys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.DpgRequiresCoherencys.Count > 0)))
            {
                this.DpgRequiresCoherencys.AcceptVisitor(visitor, "DpgRequiresCoherencys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.RegDoesNotRequireStabilitys.Count > 0)))
            {
                this.RegDoesNotRequireStabilitys.AcceptVisitor(visitor, "RegDoesNotRequireStabilitys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.RegRequiresStabilitys.Count > 0)))
            {
                this.RegRequiresStabilitys.AcceptVisitor(visitor, "RegRequiresStabilitys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Restores the level so siblings visited after this element are compared at the same
            // depth as this one.
            visitor.CurrentLevel--;
        }

        /// <summary>
        ///Gets the singleton instance that describes this type.</summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field, so every instance and subclass call
                // that reaches this getter shares one descriptor.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ConsistencyNeeds));
                    // The XML element name written for this type, used by code outside this class
                    // that maps between XML and types.
                    _typeDescriptor.XsdName = "CONSISTENCY-NEEDS";
                    _typeDescriptor.QualifiedName = "ConsistencyNeeds";
                    _typeDescriptor.Description = "This meta-class represents the ability to define requirements on the implicit co" +
                        "mmunication behavior.";
                    // Chains to the base type's descriptor so inherited properties are described
                    // there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface this type realizes, including the ones it inherits
                    // through the base class and interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not built here; they are looked up by name in the
                    // helper descriptors of the interfaces that declare them. Each of the seven
                    // names here matches a property handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor.PropertyDescriptors["DpgDoesNotRequireCoherencys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor.PropertyDescriptors["DpgRequiresCoherencys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor.PropertyDescriptors["RegDoesNotRequireStabilitys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IConsistencyNeedsHelper.TypeDescriptor.PropertyDescriptors["RegRequiresStabilitys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        ///Returns the meta-object which represents the dynamic type of this object.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so every ConsistencyNeeds instance reports the same
            // one.
            return TypeDescriptor;
        }

        /// <summary>
        ///Gets the value of the property specified by its name.</summary>
        /// <param name="propertyName">
        ///The name of the property.</param>
        /// <param name="found">
        ///Indicates if the property was found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its properties take precedence over a same-named
            // property here. This type's seven names are checked only when the base reports not
            // found, using exact, case-sensitive comparison.
            object foundValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return foundValue;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                found = true;
                // The collection getters allocate on demand, so a collection name always yields a
                // non-null collection. ShortNamePattern and VariationPoint may yield null with
                // found still true.
                return this.BlueprintPolicys;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                found = true;
                return this.ShortNamePattern;
            }
            if ((propertyName == "DpgDoesNotRequireCoherencys"))
            {
                found = true;
                return this.DpgDoesNotRequireCoherencys;
            }
            if ((propertyName == "DpgRequiresCoherencys"))
            {
                found = true;
                return this.DpgRequiresCoherencys;
            }
            if ((propertyName == "RegDoesNotRequireStabilitys"))
            {
                found = true;
                return this.RegDoesNotRequireStabilitys;
            }
            if ((propertyName == "RegRequiresStabilitys"))
            {
                found = true;
                return this.RegRequiresStabilitys;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            // found = false together with null lets callers tell an unknown name apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        ///Sets the value of the property specified by its name.</summary>
        /// <param name="propertyName">
        ///The name of the property.</param>
        /// <param name="value">
        ///The value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base handles its own property names and reports success with true; only
            // otherwise are this type's names tried.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                // Collection properties are replaced wholesale: cleared, then refilled in the
                // order of value's enumeration. If value is null or not a sequence of the element
                // type, the as-cast gives null and GetEnumerator throws NullReferenceException,
                // after the clear has already run.
                this.BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> iter = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (iter.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy element = iter.Current;
                    this.BlueprintPolicys.Add(element);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                // The as-cast turns any non-string value into null, which clears the pattern, and
                // the method still returns true.
                this.ShortNamePattern = (value as string);
                return true;
            }
            if ((propertyName == "DpgDoesNotRequireCoherencys"))
            {
                this.DpgDoesNotRequireCoherencys.Clear();
                // Same replace-by-clear-and-add pattern as BlueprintPolicys, typed for data
                // prototype groups.
                IEnumerator<IDataPrototypeGroup> iter = (value as IEnumerable<IDataPrototypeGroup>).GetEnumerator();
                while (iter.MoveNext())
                {
                    IDataPrototypeGroup element = iter.Current;
                    this.DpgDoesNotRequireCoherencys.Add(element);
                }
                return true;
            }
            if ((propertyName == "DpgRequiresCoherencys"))
            {
                this.DpgRequiresCoherencys.Clear();
                IEnumerator<IDataPrototypeGroup> iter = (value as IEnumerable<IDataPrototypeGroup>).GetEnumerator();
                while (iter.MoveNext())
                {
                    IDataPrototypeGroup element = iter.Current;
                    this.DpgRequiresCoherencys.Add(element);
                }
                return true;
            }
            if ((propertyName == "RegDoesNotRequireStabilitys"))
            {
                this.RegDoesNotRequireStabilitys.Clear();
                // Same pattern, typed for runnable entity groups.
                IEnumerator<IRunnableEntityGroup> iter = (value as IEnumerable<IRunnableEntityGroup>).GetEnumerator();
                while (iter.MoveNext())
                {
                    IRunnableEntityGroup element = iter.Current;
                    this.RegDoesNotRequireStabilitys.Add(element);
                }
                return true;
            }
            if ((propertyName == "RegRequiresStabilitys"))
            {
                this.RegRequiresStabilitys.Clear();
                IEnumerator<IRunnableEntityGroup> iter = (value as IEnumerable<IRunnableEntityGroup>).GetEnumerator();
                while (iter.MoveNext())
                {
                    IRunnableEntityGroup element = iter.Current;
                    this.RegRequiresStabilitys.Add(element);
                }
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // A value that is not an IVariationPoint becomes null. A real one is re-parented
                // to this element by the setter.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            // false tells the caller that neither this class nor its base knows the name.
            return false;
        }

        /// <summary>
        ///Deletes a child from a parent.</summary>
        /// <param name="objectToBeDeleted">
        ///The child to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a real object, its own children are deleted first by passing it null, and then
            // it is flagged as deleted, before it is detached from this element.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                // This class's AcceptVisitor returns immediately for any object carrying this
                // flag.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument makes every condition in this chain true, so null runs every branch in
            // turn. For a non-null object the first collection or property that holds it removes it.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                // Removal is delegated to the collection. For a non-null object the return right
                // after stops the chain, so it is removed from only the first place found.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            {
                if (((objectToBeDeleted == null) 
                            || (base.LongName == objectToBeDeleted)))
                {
                    // Single-valued properties are matched by reference equality and detached by
                    // assigning null.
                    base.LongName = null;
                    if ((objectToBeDeleted != null)) return;
                }
                {
                    if (((objectToBeDeleted == null) 
                                || (base.Desc == objectToBeDeleted)))
                    {
                        base.Desc = null;
                        if ((objectToBeDeleted != null)) return;
                    }
                    {
                        if (((objectToBeDeleted == null) 
                                    || (this.AdminData == objectToBeDeleted)))
                        {
                            this.AdminData = null;
                            if ((objectToBeDeleted != null)) return;
                        }
                        {
                            if (((objectToBeDeleted == null) 
                                        || (base.Introduction == objectToBeDeleted)))
                            {
                                base.Introduction = null;
                                if ((objectToBeDeleted != null)) return;
                            }
                            {
                                if (((objectToBeDeleted == null) 
                                            || base.Annotations.Contains((objectToBeDeleted as IAnnotation))))
                                {
                                    // Annotations is used through the base class without a null
                                    // check, like in the indexer and AcceptVisitor.
                                    base.Annotations.DeleteChild(objectToBeDeleted);
                                    if ((objectToBeDeleted != null)) return;
                                }
                                {
                                    if (((objectToBeDeleted == null) 
                                                || this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))))
                                    {
                                        // The Contains checks go through the lazy getters, so this
                                        // deletion pass can create empty collections.
                                        this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    {
                                        if (((objectToBeDeleted == null) 
                                                    || this.DpgDoesNotRequireCoherencys.Contains((objectToBeDeleted as IDataPrototypeGroup))))
                                        {
                                            // The as-cast gives null for objects of other types,
                                            // so only a data prototype group can match here
                                            // through Contains.
                                            this.DpgDoesNotRequireCoherencys.DeleteChild(objectToBeDeleted);
                                            if ((objectToBeDeleted != null)) return;
                                        }
                                        {
                                            if (((objectToBeDeleted == null) 
                                                        || this.DpgRequiresCoherencys.Contains((objectToBeDeleted as IDataPrototypeGroup))))
                                            {
                                                this.DpgRequiresCoherencys.DeleteChild(objectToBeDeleted);
                                                if ((objectToBeDeleted != null)) return;
                                            }
                                            {
                                                if (((objectToBeDeleted == null) 
                                                            || this.RegDoesNotRequireStabilitys.Contains((objectToBeDeleted as IRunnableEntityGroup))))
                                                {
                                                    // Runnable entity groups are looked up in
                                                    // RegDoesNotRequireStabilitys before
                                                    // RegRequiresStabilitys, so if one object were in
                                                    // both, only the first would lose it.
                                                    this.RegDoesNotRequireStabilitys.DeleteChild(objectToBeDeleted);
                                                    if ((objectToBeDeleted != null)) return;
                                                }
                                                {
                                                    if (((objectToBeDeleted == null) 
                                                                || this.RegRequiresStabilitys.Contains((objectToBeDeleted as IRunnableEntityGroup))))
                                                    {
                                                        this.RegRequiresStabilitys.DeleteChild(objectToBeDeleted);
                                                        if ((objectToBeDeleted != null)) return;
                                                    }
                                                    {
                                                        if (((objectToBeDeleted == null) 
                                                                    || (this.VariationPoint == objectToBeDeleted)))
                                                        {
                                                            // Reached either as the last step of the null
                                                            // clear-everything pass or because the object is the
                                                            // current variation point.
                                                            this.VariationPoint = null;
                                                        }
                                                        else
                                                        {
                                                            // A non-null object not held anywhere here raises
                                                            // ArgumentOutOfRangeException. By this point its
                                                            // children have already been deleted and it is
                                                            // already flagged as deleted.
                                                            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Writes the properties and the children of this instance using XML format.</summary>
        /// <param name="xmlWriter">
        ///The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first. After it come BLUEPRINT-POLICYS, SHORT-NAME-PATTERN,
            // the four group wrappers and VARIATION-POINT in a fixed order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper element at all, and the reader accepts a
            // missing wrapper.
            if ((this.BlueprintPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> iter = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)(this.BlueprintPolicys)).GetEnumerator();
                // isLastElement holds the latest MoveNext result, so it is true while iter.Current
                // refers to an element.
                bool isLastElement = iter.MoveNext();
                while (isLastElement)
                {
                    // Policies are written in runs: consecutive list items, then not-modifiable
                    // ones, then single ones, repeating while elements remain. For example, [List,
                    // Single, List] writes List and Single on the first pass and List on the
                    // second. An element of none of the three kinds leaves this false and ends the
                    // outer loop.
                    isLastElement = false;
                    while ((iter.Current is IBlueprintPolicyList))
                    {
                        IBlueprintPolicyList blueprintPolicyList = ((IBlueprintPolicyList)(iter.Current));
                        // Each policy gets a wrapper element named for its concrete kind, which is
                        // the name the reader dispatches on, and writes its own content inside it.
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)(blueprintPolicyList)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isLastElement = iter.MoveNext();
                    }
                    while ((iter.Current is IBlueprintPolicyNotModifiable))
                    {
                        IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = ((IBlueprintPolicyNotModifiable)(iter.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)(blueprintPolicyNotModifiable)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isLastElement = iter.MoveNext();
                    }
                    while ((iter.Current is IBlueprintPolicySingle))
                    {
                        IBlueprintPolicySingle blueprintPolicySingle = ((IBlueprintPolicySingle)(iter.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)(blueprintPolicySingle)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isLastElement = iter.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested rather than the property. null omits the element, and an empty
            // string writes an empty SHORT-NAME-PATTERN element.
            if ((this._shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.DpgDoesNotRequireCoherencys.Count > 0))
            {
                xmlWriter.WriteStartElement("DPG-DOES-NOT-REQUIRE-COHERENCYS", XmlFormatHelpers.ArNamespaceUrl);
                ICollection<IDataPrototypeGroup> dataPrototypeGroups = this.DpgDoesNotRequireCoherencys;
                IEnumerator<IDataPrototypeGroup> iter = dataPrototypeGroups.GetEnumerator();
                while (iter.MoveNext())
                {
                    // Each item is cast to the concrete DataPrototypeGroup class, so another
                    // implementation of the interface in the collection would throw
                    // InvalidCastException here.
                    DataPrototypeGroup dataPrototypeGroup = ((DataPrototypeGroup)(iter.Current));
                    xmlWriter.WriteStartElement("DATA-PROTOTYPE-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    dataPrototypeGroup.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.DpgRequiresCoherencys.Count > 0))
            {
                xmlWriter.WriteStartElement("DPG-REQUIRES-COHERENCYS", XmlFormatHelpers.ArNamespaceUrl);
                ICollection<IDataPrototypeGroup> dataPrototypeGroups = this.DpgRequiresCoherencys;
                IEnumerator<IDataPrototypeGroup> iter = dataPrototypeGroups.GetEnumerator();
                while (iter.MoveNext())
                {
                    DataPrototypeGroup dataPrototypeGroup = ((DataPrototypeGroup)(iter.Current));
                    xmlWriter.WriteStartElement("DATA-PROTOTYPE-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    dataPrototypeGroup.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.RegDoesNotRequireStabilitys.Count > 0))
            {
                xmlWriter.WriteStartElement("REG-DOES-NOT-REQUIRE-STABILITYS", XmlFormatHelpers.ArNamespaceUrl);
                ICollection<IRunnableEntityGroup> runnableEntityGroups = this.RegDoesNotRequireStabilitys;
                IEnumerator<IRunnableEntityGroup> iter = runnableEntityGroups.GetEnumerator();
                while (iter.MoveNext())
                {
                    // Cast to the concrete RunnableEntityGroup class, with the same consequence
                    // for other implementations.
                    RunnableEntityGroup runnableEntityGroup = ((RunnableEntityGroup)(iter.Current));
                    xmlWriter.WriteStartElement("RUNNABLE-ENTITY-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    runnableEntityGroup.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.RegRequiresStabilitys.Count > 0))
            {
                xmlWriter.WriteStartElement("REG-REQUIRES-STABILITYS", XmlFormatHelpers.ArNamespaceUrl);
                ICollection<IRunnableEntityGroup> runnableEntityGroups = this.RegRequiresStabilitys;
                IEnumerator<IRunnableEntityGroup> iter = runnableEntityGroups.GetEnumerator();
                while (iter.MoveNext())
                {
                    RunnableEntityGroup runnableEntityGroup = ((RunnableEntityGroup)(iter.Current));
                    xmlWriter.WriteStartElement("RUNNABLE-ENTITY-GROUP", XmlFormatHelpers.ArNamespaceUrl);
                    runnableEntityGroup.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Optional element, written last and only when a variation point is set.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        ///Reads the properties and the children of this instance from an XML reader.</summary>
        /// <param name="xmlReader">
        ///The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its elements and leaves the reader on the next node. Each block below
            // tests the current node once, in the same order the writer uses, so an element that
            // arrives out of order is not matched here and stays current for the caller.
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // For a self-closing wrapper the loop is skipped and only the Read after it moves
                // past the element, leaving the collection unchanged.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            ((IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicyList())).ReadFromXml(xmlReader);
                            // Advances past the node where the new policy's ReadFromXml stopped,
                            // so the next iteration sees the following sibling.
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                        {
                            ((IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                        {
                            ((IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicySingle())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                        {
                            // Stops on the wrapper's end tag; the Read after the loop then steps
                            // past it.
                            break;
                        }
                        else
                        {
                            // Any other node goes to HandleUnexpectedXmlNode with the wrapper's
                            // name. The loop's only exit is the break, so moving past such a node
                            // depends on that call.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Runs for both empty and non-empty wrappers, leaving the reader on the node after
                // this element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The reader is now on the element's content, which is checked as text before
                    // being read.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and stops on the end tag, which the
                    // next Read steps over. A self-closing element leaves the pattern unchanged.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DPG-DOES-NOT-REQUIRE-COHERENCYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DATA-PROTOTYPE-GROUP")))
                        {
                            ((IXmlFormat)(this.DpgDoesNotRequireCoherencys.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "DPG-DOES-NOT-REQUIRE-COHERENCYS")))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DPG-DOES-NOT-REQUIRE-COHERENCYS");
                        }
                    }
                }
                // Steps past the wrapper's end tag or past the self-closing wrapper.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DPG-REQUIRES-COHERENCYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "DATA-PROTOTYPE-GROUP")))
                        {
                            ((IXmlFormat)(this.DpgRequiresCoherencys.AddNew(null))).ReadFromXml(xmlReader);
                            // Same child-advance as the other group loops: moves past the node
                            // where the group's reader stopped.
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "DPG-REQUIRES-COHERENCYS")))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DPG-REQUIRES-COHERENCYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "REG-DOES-NOT-REQUIRE-STABILITYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "RUNNABLE-ENTITY-GROUP")))
                        {
                            ((IXmlFormat)(this.RegDoesNotRequireStabilitys.AddNew(null))).ReadFromXml(xmlReader);
                            // Only RUNNABLE-ENTITY-GROUP children are accepted; anything else goes
                            // to the unexpected-node handler.
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "REG-DOES-NOT-REQUIRE-STABILITYS")))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REG-DOES-NOT-REQUIRE-STABILITYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "REG-REQUIRES-STABILITYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "RUNNABLE-ENTITY-GROUP")))
                        {
                            ((IXmlFormat)(this.RegRequiresStabilitys.AddNew(null))).ReadFromXml(xmlReader);
                            // Moves to the next sibling after the runnable entity group has read
                            // itself.
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "REG-REQUIRES-STABILITYS")))
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REG-REQUIRES-STABILITYS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint has already stored the new object through the setter, so
                // this assignment sets the same instance again and repeats the parent link. Any
                // earlier variation point is replaced.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
                // Advances past the node where the variation point's reader stopped, ending this
                // method's reading.
                xmlReader.Read();
            }
        }
    }
}
