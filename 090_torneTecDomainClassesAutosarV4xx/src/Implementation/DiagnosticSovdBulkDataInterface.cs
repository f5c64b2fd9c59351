/*
 * Holds the data of one AUTOSAR diagnostic port-interface element: a variation point, blueprint
 * policies, a short-name pattern, an is-service flag, a namespace list and an optional service
 * kind, on top of what the identifiable base class stores. The same fields are reached in several
 * ways: through typed properties, through string-named GetPropertyValue and SetPropertyValue,
 * through the short-name indexer, through visitor traversal and through DeleteChild. XML writing
 * and reading both call the base class first and then handle this class's elements in one fixed
 * order, and the reader only accepts them in that order. Type metadata is built once and shared by
 * all instances.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adds the port-interface and blueprint members to AutosarIdentifiableObject. Inherited parts
	/// such as LongName, Desc, AdminData, Introduction, Annotations and ShortNameFragments are used
	/// here but not stored here.
	/// </summary>
	public class DiagnosticSovdBulkDataInterface : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticSovdPortInterface, IDiagnosticSovdBulkDataInterface, GalroDorPackage_Element
    {
        private IVariationPoint _variationPoint;
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        /// <summary>
        /// Stores the is-service flag as a variation-point object, so it can be null, which means
        /// absent.
        /// </summary>
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// An enum cannot be null, so _hasServiceKind records whether this value has been set.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;
        /// <summary>
        /// Static and shared by every instance. It stays null until the TypeDescriptor getter first
        /// builds it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        
        public DiagnosticSovdBulkDataInterface()
        {
        }
        
        /// <summary>
        /// The parent is passed to the base class, which records it.
        /// </summary>
        public DiagnosticSovdBulkDataInterface(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// The short name is passed to the base class. No other field is set here.
        /// </summary>
        public DiagnosticSovdBulkDataInterface(string shortName) : 
                base(shortName)
        {
        }
        
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning a non-null value also points that object's ParentElement back at this
            // element. Assigning null only clears the field.
            set
            {
                _variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            // The collection is created the first time it is read, so this getter never returns
            // null. Reading Count, as AcceptVisitor and WriteElementsAsXml do, is enough to create
            // it.
            get
            {
                if ((_blueprintPolicys == null))
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }
        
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
        
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }
            // The setter links the new object to this element as its parent, the same way
            // VariationPoint does.
            set
            {
                _isService = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public ISymbolPropsCollection Namespaces
        {
            // Created the first time it is read, like BlueprintPolicys, so callers can add items
            // without checking for null.
            get
            {
                if ((_namespaces == null))
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }
        
        public ServiceProviderEnum ServiceKind
        {
            // Throws instead of returning a default value while the property is unset. Callers
            // that must not throw should check HasServiceKind first, as GetPropertyValue and
            // WriteElementsAsXml do.
            get
            {
                if ((HasServiceKind == false))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticSovdBulkDataInterface.ServiceKind\' faile" +
                            "d. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                // Any assignment, including the enum's default value, marks the property as set.
                _serviceKind = value;
                HasServiceKind = true;
            }
        }
        
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            // Setting this to false makes the ServiceKind getter throw again. Setting it to true
            // directly makes the getter return whatever _serviceKind holds, which is the enum
            // default until a value has been assigned.
            set
            {
                _hasServiceKind = value;
            }
        }
        
        /// <summary>
        /// Looks up a child by short name. It searches Namespaces, Desc, AdminData, Introduction,
        /// Annotations, VariationPoint and then BlueprintPolicys, and returns the first non-null
        /// hit. If two children share a name, the one found earlier in this order hides the later
        /// one.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
                // Namespaces is searched without a null check because its getter always creates
                // the collection.
                result = Namespaces[shortName];
                if ((result != null))
                {
                    return result;
                }
                if ((Desc != null))
                {
                    result = Desc[shortName];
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
                if ((Introduction != null))
                {
                    result = Introduction[shortName];
                    if ((result != null))
                    {
                        return result;
                    }
                }
                result = Annotations[shortName];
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
                // Last place searched. If nothing matched anywhere, the lookup ends with null.
                result = BlueprintPolicys[shortName];
                if ((result != null))
                {
                    return result;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Hides the base member with 'new'. It always builds a fresh variation point from the
        /// factory and assigns it through the setter, so the parent link is set. Any existing
        /// variation point is replaced.
        /// </summary>
        public new IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Same pattern as CreateVariationPoint. ReadElementsFromXml uses it to get an empty,
        /// parented object before filling it from XML.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }
        
        /// <summary>
        /// Visits this element first and then each present child under its role name, one level
        /// deeper. The level is raised before the children and lowered at the end, so the visitor's
        /// depth is the same before and after the call.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted element is skipped together with its whole subtree. Visit is not called
            // for it.
            if ((this.IsDeleted == true))
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Each child is visited only while the new level is within MaxLevel. For example, with
            // CurrentLevel 0 and MaxLevel 0, this element is visited, the level becomes 1, and no
            // child is entered.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.ShortNameFragments.Count)))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.Annotations.Count)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Reading Count here creates an empty BlueprintPolicys collection if none existed yet.
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.BlueprintPolicys.Count)))
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.IsService != null)))
            {
                this.IsService.AcceptVisitor(visitor, "IsService");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (0 < this.Namespaces.Count)))
            {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Built lazily on the first read and then cached in the static field. It links the base
        /// type's descriptor, lists every realized interface descriptor, and adds the six property
        /// descriptors that this class implements itself.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticSovdBulkDataInterface));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-BULK-DATA-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdBulkDataInterface";
                    _typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD bulk data t" +
                        "ransmission. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdBulkDataInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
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
                    // These property descriptors are taken from the interface helpers. Their names
                    // must match the strings used in GetPropertyValue and SetPropertyValue for
                    // string-based access to line up.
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
        
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Tries the base class first, so inherited names never reach the branches below. Otherwise
        /// it matches the six property names exactly, case included. An unknown name sets found to
        /// false and returns null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if ((found == true))
            {
                return result;
            }
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                found = true;
                return this.BlueprintPolicys;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                found = true;
                return ShortNamePattern;
            }
            if ((propertyName == "IsService"))
            {
                found = true;
                return this.IsService;
            }
            if ((propertyName == "Namespaces"))
            {
                found = true;
                return this.Namespaces;
            }
            // An unset ServiceKind is reported as found with a null value, so the getter's
            // exception is avoided. A set value comes back as a boxed enum.
            if ((propertyName == "ServiceKind"))
            {
                found = true;
                if (this.HasServiceKind)
                {
                    return ServiceKind;
                }
                else
                {
                    return null;
                }
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the name belongs to the base class or to one of the six properties
        /// here. Reference values are converted with 'as', so a value of the wrong type is stored
        /// as null rather than rejected.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if ((base.SetPropertyValue(propertyName, value) == true))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                // Collection properties are replaced, not merged. The existing items are cleared
                // first, and then each item of the given sequence is added in order.
                this.BlueprintPolicys.Clear();
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    IAtpBlueprint_BlueprintPolicy item = enumerator.Current;
                    this.BlueprintPolicys.Add(item);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                ShortNamePattern = (value as string);
                return true;
            }
            if ((propertyName == "IsService"))
            {
                this.IsService = value as IBooleanValueVariationPoint;
                return true;
            }
            if ((propertyName == "Namespaces"))
            {
                this.Namespaces.Clear();
                System.Collections.Generic.IEnumerator<ISymbolProps> enumerator = (value as System.Collections.Generic.IEnumerable<ISymbolProps>).GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    ISymbolProps item = enumerator.Current;
                    this.Namespaces.Add(item);
                }
                return true;
            }
            if ((propertyName == "ServiceKind"))
            {
                // Null makes the property unset again, which matches what GetPropertyValue returns
                // for an unset value. Any other value is unboxed to the enum.
                if ((value == null))
                {
                    HasServiceKind = false;
                }
                else
                {
                    ServiceKind = ((ServiceProviderEnum)(value));
                }
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// A non-null argument first has its own children cleared and is marked deleted. It is then
        /// removed from whichever slot holds it, and the search stops at the first match.
        /// ShortNamePattern and ServiceKind are plain values, so deletion leaves them alone.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // Passing null makes the child clear its own whole subtree before it is detached
                // from this element.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
                        || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.BlueprintPolicys.Contains((objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || (this.IsService == objectToBeDeleted)))
            {
                this.IsService = null;
                if ((objectToBeDeleted != null)) return;
            }
            if (((objectToBeDeleted == null) 
                        || this.Namespaces.Contains((objectToBeDeleted as ISymbolProps))))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
                // This branch returns in both cases, so a null argument never reaches the
                // exception below.
                return;
            }
            // Reached only for a non-null object that was found in none of the slots above.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>
        /// The base class writes the inherited elements first. After that, this class's elements
        /// follow in the fixed order VARIATION-POINT, BLUEPRINT-POLICYS, SHORT-NAME-PATTERN,
        /// IS-SERVICE, NAMESPACES, SERVICE-KIND, which is the order ReadElementsFromXml expects.
        /// Absent values and empty collections are left out entirely.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((0 < this.BlueprintPolicys.Count))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                // Items are written in collection order. Each outer pass tries the three policy
                // kinds in a fixed order, and each inner loop writes a run of consecutive items of
                // its kind. For example, the order Single, List takes two passes: the first writes
                // the Single, and the second writes the List.
                bool hasMoreElements = enumerator.MoveNext();
                for (
                ; hasMoreElements; 
                )
                {
                    // Only a MoveNext inside an inner loop can set this back to true. A pass that
                    // writes nothing therefore ends the outer loop.
                    hasMoreElements = false;
					
                    // process subsequent elements of type BlueprintPolicyList
                    for (
                    ; enumerator.Current is IBlueprintPolicyList; 
                    )
                    {
                        IBlueprintPolicyList derivedObject = (enumerator.Current as IBlueprintPolicyList);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        derivedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreElements = enumerator.MoveNext();
                    }
                    
                    // process subsequent elements of type BlueprintPolicyNotModifiable
                    for (
                    ; enumerator.Current is IBlueprintPolicyNotModifiable; 
                    )
                    {
                        IBlueprintPolicyNotModifiable derivedObject = (enumerator.Current as IBlueprintPolicyNotModifiable);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        derivedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreElements = enumerator.MoveNext();
                    }
                    
                    // process subsequent elements of type BlueprintPolicySingle
                    for (
                    ; enumerator.Current is IBlueprintPolicySingle; 
                    )
                    {
                        IBlueprintPolicySingle derivedObject = (enumerator.Current as IBlueprintPolicySingle);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        derivedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMoreElements = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Null means the pattern was never set, so no element is written. An empty string is
            // still written as an empty element.
            if ((_shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.IsService != null))
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                this.IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((0 < this.Namespaces.Count))
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<ISymbolProps> enumerator = this.Namespaces.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    // Each namespace entry is written under the fixed tag SYMBOL-PROPS.
                    SymbolProps item = (enumerator.Current as SymbolProps);
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written with each underscore turned into a hyphen.
                // Reading reverses this, so both directions must use the same replacement.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on the first element after the inherited ones. Each optional element
        /// is checked once, in the same order WriteElementsAsXml uses. An element that appears out
        /// of order does not match its branch and is left for the caller.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))))
            {
                // CreateVariationPoint already assigns the property, so this assignment only
                // stores the same object again. The following Read moves past the child's end tag.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))))
            {
                // A self-closed BLUEPRINT-POLICYS tag has no content and no end tag. For it, only
                // the final Read runs, and it moves past the tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Loops until the matching end tag. The element name decides which policy kind
                    // is created and added, and the Read after each one moves to the next sibling.
                    // Any other node is passed to HandleUnexpectedXmlNode.
                    for (
                    ; true; 
                    )
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            IBlueprintPolicyList derivedObject = this.BlueprintPolicys.AddNewBlueprintPolicyList();
                            derivedObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                        {
                            IBlueprintPolicyNotModifiable derivedObject = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                            derivedObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                        {
                            IBlueprintPolicySingle derivedObject = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
                            derivedObject.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Moves past the end tag, or past the self-closed tag, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))))
            {
                // An empty SHORT-NAME-PATTERN tag leaves the property unchanged. Otherwise the
                // reader steps to the text node, the text is read, and the reader stops on the end
                // tag, which the next Read skips.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-SERVICE"))))
            {
                // CreateIsService has already parented the new object. ReadFromXml then fills it,
                // and Read moves past it.
                this.IsService = CreateIsService();
                this.IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NAMESPACES"))))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    for (
                    ; true; 
                    )
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SYMBOL-PROPS")))
                        {
                            // A new entry is added before it is filled, so it stays in the
                            // collection even if reading it fails later.
                            ISymbolProps containedElement = this.Namespaces.AddNew(null);
                            containedElement.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "NAMESPACES")))
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ((((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-KIND"))))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Hyphens are turned back into underscores before parsing. ServiceKind is set,
                    // and so marked present, only when TryParseEnum succeeds. If parsing fails,
                    // the property stays unset.
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum Value;
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum(
                                xmlReader.ReadContentAsString().Replace("-", "_"), out Value, this, "ServiceKind"))
                    {
                        ServiceKind = Value;
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
