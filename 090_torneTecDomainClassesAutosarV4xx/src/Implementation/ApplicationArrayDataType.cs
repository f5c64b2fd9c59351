/*
 * Holds an AUTOSAR application array data type in an object tree: blueprint policies, a short-name
 * pattern, a variation point, software data definition properties, a dynamic array size profile
 * and the one array element, on top of the identifiable base. Each is wired into the base's
 * generic machinery: name lookup through the indexer, depth-limited visitor traversal,
 * string-keyed property access, child deletion, and XML reading and writing. Setters for child
 * objects make this instance their ParentElement, which keeps the tree's parent links current. XML
 * is written and read in one fixed element order after the base's own elements, and the reader
 * only moves forward, so both sides must keep that order. Type metadata is built on first use and
 * cached in a static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Only the members this type adds are declared here; Desc, AdminData, Introduction,
    /// Annotations, LongName, ShortNameFragments and IsDeleted are used from the base class.
    /// </summary>
    public class ApplicationArrayDataType : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpBlueprint, IPackageableElement, ICollectableElement, IHasVariationPoint, IAutosarDataType, IAtpBlueprintable, GalroDorElement, IAtpClassifier, IAtpType, IApplicationArrayDataType, IApplicationDataType, IApplicationCompositeDataType, GalroDorPackage_Element
    {
        /// <summary>
        /// Left null until BlueprintPolicys is first read. Every read creates it, including the
        /// Count checks during visiting and writing and the lookup in the indexer.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        /// <summary>
        /// Plain text, written to XML only when not null.
        /// </summary>
        private string _shortNamePattern;
        /// <summary>
        /// The child objects in these fields get their ParentElement set by the matching property
        /// setter, not when the field is assigned directly.
        /// </summary>
        private IVariationPoint _variationPoint;
        private ISwDataDefProps _swDataDefProps;
        private string _dynamicArraySizeProfile;
        private IApplicationArrayElement _element;
        #region Construction and Deconstruction

        /// <summary>
        /// No constructor sets any member, so child properties start null and the policy collection
        /// is created on demand.
        /// </summary>
        public ApplicationArrayDataType()
        {

        }

        public ApplicationArrayDataType(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {

        }

        public ApplicationArrayDataType(string shortName)
            : base(shortName)
        {

        }


        #endregion

        #region IApplicationArrayDataType Members

        /// <summary>
        /// There is no setter. A whole list is replaced through SetPropertyValue, which clears this
        /// collection and refills it.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if ((this._blueprintPolicys == null))
                {
                    // The collection is given this instance as owner when it is created.
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }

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

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            // Assigning a child makes this object its ParentElement. Assigning null only clears
            // the field and leaves the old child's ParentElement pointing here.
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
                }
            }
        }

        public ISwDataDefProps SwDataDefProps
        {
            get
            {
                return this._swDataDefProps;
            }
            set
            {
                // Same parent-linking rule as VariationPoint: the new child points here, and null
                // leaves the old child's link untouched.
                this._swDataDefProps = value;
                if ((value != null))
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
                }
            }
        }

        public string DynamicArraySizeProfile
        {
            get
            {
                return this._dynamicArraySizeProfile;
            }
            set
            {
                this._dynamicArraySizeProfile = value;
            }
        }

        public IApplicationArrayElement Element
        {
            get
            {
                return this._element;
            }
            set
            {
                // Same parent-linking rule as VariationPoint.
                this._element = value;
                if ((value != null))
                {
                    ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)(value)).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Searches for a referrable object by short name, first match wins, in this order: Element
        /// itself, then Desc, AdminData, Introduction, Annotations, BlueprintPolicys,
        /// VariationPoint and SwDataDefProps through their own indexers.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Element is compared by its own ShortName only. Its descendants are not searched,
                // whereas the members below are asked through their indexers, which can look
                // deeper.
                if ((this.Element != null)
                            && (this.Element.ShortName == shortName))
                {
                    return this.Element;
                }
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject obj;
                if ((this.Desc != null))
                {
                    obj = this.Desc[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                if ((this.AdminData != null))
                {
                    obj = this.AdminData[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                if ((this.Introduction != null))
                {
                    obj = this.Introduction[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                // Annotations is read with no null check, unlike the optional single members
                // above.
                obj = this.Annotations[shortName];
                if ((obj != null))
                {
                    return obj;
                }
                // Reading BlueprintPolicys here creates the empty collection if it did not exist
                // yet.
                obj = this.BlueprintPolicys[shortName];
                if ((obj != null))
                {
                    return obj;
                }
                if ((this.VariationPoint != null))
                {
                    obj = this.VariationPoint[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                if ((this.SwDataDefProps != null))
                {
                    obj = this.SwDataDefProps[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                // Returns null when no member matches. LongName and ShortNameFragments are never
                // searched.
                return default(torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject);
            }
        }


        /// <summary>
        /// Replaces any current variation point with a new factory object and links it to this
        /// parent. The old object is not marked deleted.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Replaces any current SwDataDefProps in the same way and returns the new instance.
        /// </summary>
        public ISwDataDefProps CreateSwDataDefProps()
        {
            this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
            return this.SwDataDefProps;
        }

        /// <summary>
        /// shortName defaults to null and is passed to the factory unchanged. ReadElementsFromXml
        /// calls this without a name and lets the element read its own name.
        /// </summary>
        public IApplicationArrayElement CreateElement(string shortName = default(string))
        {
            this.Element = V4xxMain.Factory.CreateApplicationArrayElement(shortName);
            return this.Element;
        }

        #endregion

        /// <summary>
        /// Visits this object, then its children in a fixed order, each under a role string naming
        /// the member. A deleted object is skipped entirely, together with all of its children.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = default(string))
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // The level is raised once for all children and lowered again at the end, so siblings
            // share one depth. For example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1
            // and no child is visited. With MaxLevel 1 the children are visited at level 1.
            visitor.CurrentLevel = visitor.CurrentLevel + 1;
            // Collections are visited only when they hold items; single members only when they are
            // not null.
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Reading Count creates the policy collection if it was still null.
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.BlueprintPolicys.Count > 0))
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.SwDataDefProps != null))
            {
                this.SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel)
                        && (this.Element != null))
            {
                this.Element.AcceptVisitor(visitor, "Element");
            }
            // This must run on every path after the increment, or callers visiting later siblings
            // would see a level one too deep.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        #region ITypeDescriptor Implementation

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on first read and cached for all instances. XsdName matches the element tag used
        /// for this type in XML, and RecommendedPackage names the package this type is suggested
        /// for.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ApplicationArrayDataType));
                    _typeDescriptor.XsdName = "APPLICATION-ARRAY-DATA-TYPE";
                    _typeDescriptor.QualifiedName = "ApplicationArrayDataType";
                    _typeDescriptor.Description = "An application data type which is an array, each element is of the same applic" +
        "ation data type.";
                    _typeDescriptor.RecommendedPackage = "ApplicationDataTypes";
                    // Links to the base class descriptor, so the base class's own properties come
                    // from there rather than from this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor this type realizes, from the most specific
                    // to the most general.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationArrayDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The six property descriptors are taken by name from the interface helpers
                    // that define them. They are the same six names handled by GetPropertyValue
                    // and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationArrayDataTypeHelper.TypeDescriptor.PropertyDescriptors["DynamicArraySizeProfile"]);
                    _typeDescriptor.PropertyDescriptors.Add(IApplicationArrayDataTypeHelper.TypeDescriptor.PropertyDescriptors["Element"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Every instance returns the shared static descriptor.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return ApplicationArrayDataType.TypeDescriptor;
        }
        #endregion

        #region IAutosarObject Implementation

        /// <summary>
        /// Looks up a property by name: the base class is asked first, and if it reports found, its
        /// value wins. Otherwise one of the six names handled here is matched exactly,
        /// case-sensitively.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                // found is set to true even when the returned value is null, so a null result with
                // found true means the property exists but is empty.
                found = true;
                return this.BlueprintPolicys;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                found = true;
                return this.ShortNamePattern;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "SwDataDefProps"))
            {
                found = true;
                return this.SwDataDefProps;
            }
            if ((propertyName == "DynamicArraySizeProfile"))
            {
                found = true;
                return this.DynamicArraySizeProfile;
            }
            if ((propertyName == "Element"))
            {
                found = true;
                return this.Element;
            }
            // An unknown name gives found false and a null result.
            found = false;
            return default(object);
        }

        /// <summary>
        /// Returns true when the base class or this class handled the name, and false for unknown
        /// names. Base class names are tried first.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                // The existing policies are cleared before the new ones are copied in, so this
                // replaces the list. The value must be an enumerable of
                // IAtpBlueprint_BlueprintPolicy.
                this.BlueprintPolicys.Clear();
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy element = enumerator.Current;
                    this.BlueprintPolicys.Add(element);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                // A value of another type becomes null through the as cast. That clears the
                // property, and the method still returns true. The other single-value branches
                // behave the same way.
                this.ShortNamePattern = value as string;
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if ((propertyName == "SwDataDefProps"))
            {
                this.SwDataDefProps = value as ISwDataDefProps;
                return true;
            }
            if ((propertyName == "DynamicArraySizeProfile"))
            {
                this.DynamicArraySizeProfile = value as string;
                return true;
            }
            if ((propertyName == "Element"))
            {
                this.Element = value as IApplicationArrayElement;
                return true;
            }
            return false;
        }
        #endregion

        #region DeleteChild

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A specific object first has its own children deleted and is marked deleted. Only
            // then is the member holding it searched for.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each branch handles one member. With a specific object, the first branch that holds
            // it clears it and returns. With null, every branch runs in turn and every member is
            // cleared.
            if (((objectToBeDeleted == null)
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null)
                        || (this.SwDataDefProps == objectToBeDeleted)))
            {
                this.SwDataDefProps = null;
                if ((objectToBeDeleted != null)) return;
            }
            // Last branch: with null it ends the full sweep, and with a specific object it handles
            // Element.
            if (((objectToBeDeleted == null)
                        || (this.Element == objectToBeDeleted)))
            {
                this.Element = null;
                return;
            }
            // Reached only when a specific object is held by no member. By then it has already
            // been emptied and marked deleted above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region XmlFormat

        /// <summary>
        /// Writes the base class elements first, then this type's optional elements in a fixed
        /// order: BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, VARIATION-POINT, SW-DATA-DEF-PROPS,
        /// DYNAMIC-ARRAY-SIZE-PROFILE and ELEMENT. ReadElementsFromXml expects the same order.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The wrapper element is written only when there are policies, so an empty list leaves
            // no trace in the output.
            if ((this.BlueprintPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
                // Writes items in collection order, each inside a tag for its concrete type. The
                // inner loops consume runs of one type and the outer loop repeats while items
                // remain. For example, the list [List, Single, List] writes List, then skips the
                // empty NotModifiable run, writes Single, and on the second outer pass writes the
                // last List.
                bool checkElement = enumerator.MoveNext();
                while (checkElement)
                {
                    // An item matching none of the three types leaves checkElement false, which
                    // ends the outer loop, so that item and all later ones are not written.
                    checkElement = false;
                    while ((enumerator.Current is IBlueprintPolicyList))
                    {
                        IBlueprintPolicyList tempItem = ((IBlueprintPolicyList)(enumerator.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        tempItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        checkElement = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicyNotModifiable))
                    {
                        IBlueprintPolicyNotModifiable tempItem = ((IBlueprintPolicyNotModifiable)(enumerator.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        tempItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        checkElement = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicySingle))
                    {
                        IBlueprintPolicySingle tempItem = ((IBlueprintPolicySingle)(enumerator.Current));
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        tempItem.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        checkElement = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Text members are written only when not null. An empty string still produces an
            // element.
            if ((this._shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.SwDataDefProps != null))
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                this.SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this._dynamicArraySizeProfile != null))
            {
                xmlWriter.WriteStartElement("DYNAMIC-ARRAY-SIZE-PROFILE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DynamicArraySizeProfile);
                xmlWriter.WriteEndElement();
            }
            if ((this.Element != null))
            {
                xmlWriter.WriteStartElement("ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
                this.Element.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the first child node after the base class's elements. Each
        /// optional element is taken only if it is the current node, in the same order
        /// WriteElementsAsXml uses. An element out of that order is not read here and is left for
        /// the caller.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Every branch ends with the reader on the node after the element it consumed, so the
            // next check sees the following sibling.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // An empty BLUEPRINT-POLICYS element has no children and no separate end tag, so
                // only the single Read below is needed.
                if ((!xmlReader.IsEmptyElement))
                {
                    // Moves onto the first child. Policy children may appear in any mix and order,
                    // and each is appended to the collection as it is met.
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            // The new policy is added to the collection before it reads its
                            // content from the current element.
                            IBlueprintPolicyList item = BlueprintPolicys.AddNewBlueprintPolicyList();
                            item.ReadFromXml(xmlReader);
                            // Moves past the item just read, onto the next sibling or onto the
                            // closing BLUEPRINT-POLICYS tag.
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                        {
                            IBlueprintPolicyNotModifiable item = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                        {
                            IBlueprintPolicySingle item = BlueprintPolicys.AddNewBlueprintPolicySingle();
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The loop ends only at the matching end tag. Anything else is passed to
                        // HandleUnexpectedXmlNode.
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement)
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                        {
                            break;
                        }
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // Moves past the end tag, or past the empty element when there were no children.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                // An empty SHORT-NAME-PATTERN element leaves ShortNamePattern unchanged.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    // Checks that the content is a text node before it is read as a string.
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString leaves the reader on the closing tag, which the Read
                    // below then consumes.
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // Creates a fresh variation point, replacing any existing one, and lets it read
                // its own content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                        && (xmlReader.LocalName == "SW-DATA-DEF-PROPS")))
            {
                this.SwDataDefProps = this.CreateSwDataDefProps();
                this.SwDataDefProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                        && (xmlReader.LocalName == "DYNAMIC-ARRAY-SIZE-PROFILE")))
            {
                // Handled like SHORT-NAME-PATTERN: an empty element leaves the value unchanged.
                if ((!xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DYNAMIC-ARRAY-SIZE-PROFILE");
                    this.DynamicArraySizeProfile = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                        && (xmlReader.LocalName == "ELEMENT")))
            {
                // The element is created with no short name, and ReadFromXml fills in its content,
                // including the name.
                this.Element = this.CreateElement();
                this.Element.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion

    }
}
