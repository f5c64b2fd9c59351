/*
 * A port-interface model element that sits in a tree of model objects and adds six optional
 * properties to its identifiable base: a variation point, a blueprint policy collection, a
 * short-name pattern, an is-service flag object, a namespaces collection and a service-kind enum.
 * Child objects assigned through setters get this object as their ParentElement, and the two
 * collections are created on first access with this object as owner. The indexer, visitor
 * traversal and DeleteChild each walk the children in their own fixed order. WriteElementsAsXml
 * writes base content and then the six properties in one order, and ReadElementsFromXml accepts
 * them only in that same order. Callers can also reach the properties by string name through
 * GetPropertyValue and SetPropertyValue, and describe them through a shared, lazily built type
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The interface list only fixes which contracts the class satisfies; the type descriptor lists
    /// its realized interface descriptors separately.
    /// </summary>
    public class NetworkManagementPortInterface : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, INetworkManagementPortInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// A new instance starts with every optional reference null and HasServiceKind false; the
        /// two collections are built on first read rather than here.
        /// </summary>
        public NetworkManagementPortInterface()
        { }
        
        public NetworkManagementPortInterface(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        { }
        
        public NetworkManagementPortInterface(string shortName) : 
                base(shortName)
        { }
        
        /// <summary>
        /// A non-null value gets this object as its ParentElement. Assigning null only clears the
        /// field and leaves the previous child's ParentElement as it was.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Built on first read with this object as owner, so the getter never returns null.
        /// AcceptVisitor, the indexer, DeleteChild and WriteElementsAsXml all read this property,
        /// so each of them creates the empty collection if it does not yet exist.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if ((this._blueprintPolicys == null))
                {
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }
        
        /// <summary>
        /// A plain string with no parent link. WriteElementsAsXml omits it only when it is null, so
        /// an empty string is still written.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return this._shortNamePattern;
            }
            set
            {
                this._shortNamePattern = value;
            }
        }
        
        /// <summary>
        /// Uses the same parent-link rule as VariationPoint: a non-null value is re-parented to
        /// this object, and null just clears the field.
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return this._isService;
            }
            set
            {
                this._isService = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Created lazily with this object as owner, like BlueprintPolicys, so reading it never
        /// yields null.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if ((this._namespaces == null))
                {
                    this._namespaces = new SymbolPropsCollection(this);
                }
                return this._namespaces;
            }
        }
        
        /// <summary>
        /// The enum is a value type and cannot be null, so whether it is present is tracked by
        /// HasServiceKind. Reading it before any assignment throws
        /// AutosarPropertyValueNotSetException. Assigning it sets the flag.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if ((this.HasServiceKind == false))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'NetworkManagementPortInterface.ServiceKind\' failed. A value" +
                            " must be assigned first.");
                }
                return this._serviceKind;
            }
            set
            {
                this._serviceKind = value;
                this.HasServiceKind = true;
            }
        }
        
        /// <summary>
        /// Setting this to false marks ServiceKind unset without clearing _serviceKind, so the
        /// getter throws again. Setting it to true directly exposes whatever _serviceKind holds,
        /// which is the enum's default value if nothing was ever assigned.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return this._hasServiceKind;
            }
            set
            {
                this._hasServiceKind = value;
            }
        }
        
        /// <summary>
        /// Looks up a referrable child by short name in this order: Namespaces, Desc, AdminData,
        /// Introduction, Annotations, VariationPoint, BlueprintPolicys. The first non-null hit
        /// wins, so a match in Namespaces hides a same-named match in Desc. It returns null when
        /// nothing matches. It does not search IsService, ShortNameFragments or LongName.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject reference;
                reference = this.Namespaces[shortName];
                if ((reference != null))
                {
                    return reference;
                }
                if ((this.Desc != null))
                {
                    reference = this.Desc[shortName];
                    if ((reference != null))
                    {
                        return reference;
                    }
                }
                if ((this.AdminData != null))
                {
                    reference = this.AdminData[shortName];
                    if ((reference != null))
                    {
                        return reference;
                    }
                }
                if ((this.Introduction != null))
                {
                    reference = this.Introduction[shortName];
                    if ((reference != null))
                    {
                        return reference;
                    }
                }
                reference = this.Annotations[shortName];
                if ((reference != null))
                {
                    return reference;
                }
                if ((this.VariationPoint != null))
                {
                    reference = this.VariationPoint[shortName];
                    if ((reference != null))
                    {
                        return reference;
                    }
                }
                reference = this.BlueprintPolicys[shortName];
                if ((reference != null))
                {
                    return reference;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Gets a fresh instance from the factory and assigns it through the setter, so its
        /// ParentElement is set. Any existing variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Works like CreateVariationPoint: it replaces any existing IsService with a new factory
        /// instance whose ParentElement is this object.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }
        
        /// <summary>
        /// A deleted object is skipped entirely, with no Visit call. Otherwise the object reports
        /// itself, raises CurrentLevel, and visits each non-null or non-empty child under its role
        /// name while CurrentLevel &lt;= MaxLevel. Example: called at level 0 with MaxLevel 0, it
        /// visits this object, the level becomes 1, 1 &lt;= 0 fails so no child is visited, and the
        /// level returns to 0.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            // The object is visited before the increment, so it is reported at the caller's level
            // and its direct children at one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.ShortNameFragments.Count)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.Annotations.Count)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.BlueprintPolicys.Count)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.BlueprintPolicys)).AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.IsService != null)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.IsService)).AcceptVisitor(visitor, "IsService");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.Namespaces.Count)))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Namespaces)).AcceptVisitor(visitor, "Namespaces");
            }
            // Undoing the increment keeps CurrentLevel balanced, so sibling objects visited after
            // this one see the same level as this one did.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Built once on first access and cached in a static field shared by all instances. Its
        /// property descriptors come from the interface helpers' descriptors, looked up by name.
        /// These names match the string keys used in GetPropertyValue and SetPropertyValue, so a
        /// renamed property must change in all three places.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(NetworkManagementPortInterface));
                    // This is the same element name the surrounding package uses in XML, while the
                    // child element names are written literally in WriteElementsAsXml.
                    _typeDescriptor.XsdName = "NETWORK-MANAGEMENT-PORT-INTERFACE";
                    _typeDescriptor.QualifiedName = "NetworkManagementPortInterface";
                    _typeDescriptor.Description = "This PortInterface shall be used to submit triggers to the state management";
                    _typeDescriptor.RecommendedPackage = "NetworkManagementInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkManagementPortInterfaceHelper.TypeDescriptor);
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
        
        /// <summary>
        /// Every instance returns the one static descriptor, so changes made to it are seen by all
        /// instances.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Properties from the base class are resolved first, and only unresolved names are checked
        /// here. The found flag says whether the name is known, independent of the value being
        /// null. Example: "ServiceKind" while unset gives found true and a null result, without the
        /// exception the ServiceKind getter would throw.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            else
            {
                if ((propertyName == "BlueprintPolicys"))
                {
                    found = true;
                    return this.BlueprintPolicys;
                }
                else
                {
                    if ((propertyName == "ShortNamePattern"))
                    {
                        found = true;
                        return this.ShortNamePattern;
                    }
                    else
                    {
                        if ((propertyName == "IsService"))
                        {
                            found = true;
                            return this.IsService;
                        }
                        else
                        {
                            if ((propertyName == "Namespaces"))
                            {
                                found = true;
                                return this.Namespaces;
                            }
                            else
                            {
                                if ((propertyName == "ServiceKind"))
                                {
                                    found = true;
                                    if (this.HasServiceKind)
                                    {
                                        return this.ServiceKind;
                                    }
                                    else
                                    {
                                        return null;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when no name matched. Resetting found keeps a caller's stale true value
            // from leaking through.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the base class or this class handles the name, and false for an
        /// unknown name. Reference values are converted with 'as', so a value of the wrong type
        /// becomes null and clears the property instead of throwing. The collection properties are
        /// cleared first and then refilled, so they end up holding exactly the given items in
        /// enumeration order.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else
            {
                if ((propertyName == "VariationPoint"))
                {
                    this.VariationPoint = (value as IVariationPoint);
                    return true;
                }
                else
                {
                    if ((propertyName == "BlueprintPolicys"))
                    {
                        this.BlueprintPolicys.Clear();
                        foreach (IAtpBlueprint_BlueprintPolicy item in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                        {
                            ((System.Collections.Generic.ICollection<IAtpBlueprint_BlueprintPolicy>)(this.BlueprintPolicys)).Add(item);
                        }
                        return true;
                    }
                    else
                    {
                        if ((propertyName == "ShortNamePattern"))
                        {
                            this.ShortNamePattern = (value as string);
                            return true;
                        }
                        else
                        {
                            if ((propertyName == "IsService"))
                            {
                                this.IsService = (value as IBooleanValueVariationPoint);
                                return true;
                            }
                            else
                            {
                                if ((propertyName == "Namespaces"))
                                {
                                    this.Namespaces.Clear();
                                    foreach (ISymbolProps item in (value as System.Collections.Generic.IEnumerable<ISymbolProps>))
                                    {
                                        ((System.Collections.Generic.ICollection<ISymbolProps>)(this.Namespaces)).Add(item);
                                    }
                                    return true;
                                }
                                else
                                {
                                    // Null marks the property unset but keeps the old stored
                                    // value. A non-null value is unboxed with a direct cast, so
                                    // unlike the other properties a mismatched value such as a
                                    // string throws InvalidCastException.
                                    if ((propertyName == "ServiceKind"))
                                    {
                                        if ((value == null))
                                        {
                                            this.HasServiceKind = false;
                                            return true;
                                        }
                                        this.ServiceKind = ((ServiceProviderEnum)(value));
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// A non-null child first clears its own subtree through DeleteChild(null) and is then
        /// marked deleted; after that, the slot that holds it is emptied. ShortNamePattern and
        /// ServiceKind are plain values rather than child objects, so even DeleteChild(null) leaves
        /// them as they are. Collection slots pass the child on to the collection's own DeleteChild
        /// rather than removing it here.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument matches every branch, so every slot below is cleared. For a real
            // child, each branch checks one slot in the same order that AcceptVisitor visits them.
            if ((object.Equals(objectToBeDeleted, null) 
                        || ((System.Collections.Generic.ICollection<IShortNameFragment>)(this.ShortNameFragments)).Contains((objectToBeDeleted as IShortNameFragment))))
            {
                ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.ShortNameFragments)).DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            {
                if ((object.Equals(objectToBeDeleted, null) 
                            || object.ReferenceEquals(this.LongName, objectToBeDeleted)))
                {
                    this.LongName = null;
                    if ((objectToBeDeleted != null)) return;
                }
                {
                    if ((object.Equals(objectToBeDeleted, null) 
                                || object.ReferenceEquals(this.Desc, objectToBeDeleted)))
                    {
                        this.Desc = null;
                        if ((objectToBeDeleted != null)) return;
                    }
                    {
                        if ((object.Equals(objectToBeDeleted, null) 
                                    || object.ReferenceEquals(this.AdminData, objectToBeDeleted)))
                        {
                            this.AdminData = null;
                            if ((objectToBeDeleted != null)) return;
                        }
                        {
                            if ((object.Equals(objectToBeDeleted, null) 
                                        || object.ReferenceEquals(this.Introduction, objectToBeDeleted)))
                            {
                                this.Introduction = null;
                                if ((objectToBeDeleted != null)) return;
                            }
                            {
                                if ((object.Equals(objectToBeDeleted, null) 
                                            || ((System.Collections.Generic.ICollection<IAnnotation>)(this.Annotations)).Contains((objectToBeDeleted as IAnnotation))))
                                {
                                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Annotations)).DeleteChild(objectToBeDeleted);
                                    if ((objectToBeDeleted != null)) return;
                                }
                                {
                                    if ((object.Equals(objectToBeDeleted, null) 
                                                || object.ReferenceEquals(this.VariationPoint, objectToBeDeleted)))
                                    {
                                        this.VariationPoint = null;
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    {
                                        if ((object.Equals(objectToBeDeleted, null) 
                                                    || ((System.Collections.Generic.ICollection<IAtpBlueprint_BlueprintPolicy>)(this.BlueprintPolicys)).Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))))
                                        {
                                            ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.BlueprintPolicys)).DeleteChild(objectToBeDeleted);
                                            if ((objectToBeDeleted != null)) return;
                                        }
                                        {
                                            if ((object.Equals(objectToBeDeleted, null) 
                                                        || object.ReferenceEquals(this.IsService, objectToBeDeleted)))
                                            {
                                                this.IsService = null;
                                                if ((objectToBeDeleted != null)) return;
                                            }
                                            {
                                                if ((object.Equals(objectToBeDeleted, null) 
                                                            || ((System.Collections.Generic.ICollection<ISymbolProps>)(this.Namespaces)).Contains((objectToBeDeleted as ISymbolProps))))
                                                {
                                                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(this.Namespaces)).DeleteChild(objectToBeDeleted);
                                                }
                                                else
                                                {
                                                    // Only a non-null object that matched no slot gets
                                                    // here, because a null argument always satisfies the
                                                    // Namespaces condition above.
                                                    throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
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
        /// Base content is written first, then the six properties in the order ReadElementsFromXml
        /// expects, all in the AR namespace. A property is omitted when it is null, empty or unset,
        /// so it produces no empty wrapper element.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Each policy is written under an element name chosen by its concrete interface, and
            // collection order is kept. Each inner loop writes a run of consecutive items of one
            // kind. Example: for items [List, Single, List], the first pass writes List, skips the
            // not-modifiable loop, then writes Single. MoveNext reaching the final List leaves
            // flag true, so the outer loop starts again at the type checks.
            if ((0 < this.BlueprintPolicys.Count))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                bool flag = enumerator.MoveNext();
                while (flag)
                {
                    // Flag is reset so that the outer loop ends unless one of the inner loops
                    // advances the enumerator successfully.
                    flag = false;
                    while ((enumerator.Current is IBlueprintPolicyList))
                    {
                        IBlueprintPolicyList element = ((IBlueprintPolicyList)(enumerator.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(element)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicyNotModifiable))
                    {
                        IBlueprintPolicyNotModifiable element = ((IBlueprintPolicyNotModifiable)(enumerator.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(element)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicySingle))
                    {
                        IBlueprintPolicySingle element = ((IBlueprintPolicySingle)(enumerator.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(element)).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested directly, so null omits the element and an empty string still
            // emits one.
            if ((this._shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.IsService != null))
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.IsService)).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((0 < this.Namespaces.Count))
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item is cast to the concrete SymbolProps class and wrapped in a fixed
                // SYMBOL-PROPS element.
                foreach (SymbolProps element in this.Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens in XML, and
                // ReadElementsFromXml reverses this. For example, a member named X_Y would be
                // written as "X-Y".
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Runs after the base class has consumed its own elements. Each optional element is
        /// checked once, in the order WriteElementsAsXml produces. An element that appears earlier
        /// than its turn is not matched here and is left unread by this method.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // The Read after the child has parsed itself moves the reader on, so the next
                // check sees the following sibling.
                this.VariationPoint = CreateVariationPoint();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.VariationPoint)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // A self-closing <BLUEPRINT-POLICYS/> has no content and no end tag, so the loop
                // is skipped and only the final Read moves past it. Otherwise the loop adds one
                // new policy per recognised child element, and it ends on the matching end tag,
                // which the final Read then consumes.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (
                    ; (true == true); 
                    )
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicyList())).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                            {
                                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable())).ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                            && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                                {
                                    ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.BlueprintPolicys.AddNewBlueprintPolicySingle())).ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else
                                {
                                    if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                                && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                                    {
                                        break;
                                    }
                                    // The loop ends only on the closing tag, so getting past
                                    // whitespace, text or unknown elements here depends on
                                    // HandleUnexpectedXmlNode.
                                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                                }
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                // An empty element leaves ShortNamePattern unchanged. ReadContentAsString stops on
                // the end tag, and the following Read moves past it.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-SERVICE")))
            {
                // Like VariationPoint, the property is assigned before the new child reads its own
                // content.
                this.IsService = CreateIsService();
                ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.IsService)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NAMESPACES")))
            {
                // Uses the same structure as BLUEPRINT-POLICYS, with a single accepted child name.
                // AddNew appends the new item before it reads its content.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    for (
                    ; (true == true); 
                    )
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SYMBOL-PROPS")))
                        {
                            ((torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)(this.Namespaces.AddNew(null))).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "NAMESPACES")))
                            {
                                break;
                            }
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-KIND")))
            {
                // An empty element leaves ServiceKind unset. Hyphens are turned back into
                // underscores before parsing, so "X-Y" becomes X_Y again.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum enumTmp;
                    // When TryParseEnum returns false, both ServiceKind and HasServiceKind keep
                    // their previous values.
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumTmp, this, "ServiceKind"))
                    {
                        this.ServiceKind = enumTmp;
                    }
                }
                xmlReader.Read();
            }
        }
        private IVariationPoint _variationPoint;
        
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        
        private string _shortNamePattern;
        
        private IBooleanValueVariationPoint _isService;
        
        private ISymbolPropsCollection _namespaces;
        
        /// <summary>
        /// This value only has meaning while _hasServiceKind is true.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        
        private bool _hasServiceKind;
        
        /// <summary>
        /// Static cache filled by the first read of TypeDescriptor and shared by every instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}
