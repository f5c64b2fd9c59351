/*
 * Models a port interface whose firewall state machines are mode declaration group prototypes. It
 * also carries the variation point, blueprint, service and namespace data it shares with other
 * port interfaces. Child objects live in collections created on first use, or in single references
 * whose setters record this object as their parent. GetPropertyValue and SetPropertyValue expose
 * these members by name for generic code, and the static TypeDescriptor describes them as
 * metadata. The XML writer and reader use one fixed element order, and the reader depends on that
 * order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Inherits naming, description, admin data, introduction and annotations from
    /// AutosarIdentifiableObject. Property access and the XML methods call the base first.
    /// AcceptVisitor, DeleteChild and the indexer handle the inherited members themselves.
    /// </summary>
    public class FirewallStateSwitchInterface : AutosarIdentifiableObject, IFirewallStateSwitchInterface
    {
        public FirewallStateSwitchInterface()
        {
        }

        public FirewallStateSwitchInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public FirewallStateSwitchInterface(string shortName)
            : base(shortName)
        {
        }

        #region Properties for IHasVariationPoint

        /// <summary>
        /// Setting a non-null value also records this object as its ParentElement. Setting null
        /// only clears the field.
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
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        #endregion Properties for IHasVariationPoint

        #region Properties for IAtpBlueprint

        /// <summary>
        /// Created on first read with this object as owner, so the getter never returns null and
        /// callers never assign the collection. Any read, even just for Count, allocates it.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (this._blueprintPolicys == null)
                {
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }

        /// <summary>
        /// Plain string with no parent link; WriteElementsAsXml emits it only when it is not null.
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

        #endregion Properties for IAtpBlueprint

        #region Properties for IPortInterface

        /// <summary>
        /// Same parent linking as VariationPoint; CreateIsService builds a new value and assigns it
        /// through this setter.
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
                if (value != null) ((IAutosarObjectBase)value).ParentElement = this;
            }
        }

        /// <summary>
        /// Lazily created like BlueprintPolicys, so reading Count on an object that never had
        /// namespaces still allocates an empty collection.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (this._namespaces == null)
                {
                    this._namespaces = new SymbolPropsCollection(this);
                }
                return this._namespaces;
            }
        }

        /// <summary>
        /// An enum cannot be null, so this optional value is held as a field plus the
        /// _hasServiceKind flag. Reading it before a value is set throws
        /// AutosarPropertyValueNotSetException. Setting any value, the enum's default included,
        /// marks it as present.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!((IPortInterface)this).HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FirewallStateSwitchInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return this._serviceKind;
            }
            set
            {
                this._serviceKind = value;
                ((IPortInterface)this).HasServiceKind = true;
            }
        }

        /// <summary>
        /// Clearing this flag makes ServiceKind count as unset again without resetting the stored
        /// enum value. Setting it to true directly makes the field readable, and that field holds
        /// the enum's default if nothing was ever assigned.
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

        #endregion Properties for IPortInterface

        #region Properties for IFirewallStateSwitchInterface

        /// <summary>
        /// Lazily created with this object as owner; each item is written to XML as a
        /// MODE-DECLARATION-GROUP-PROTOTYPE element.
        /// </summary>
        public IModeDeclarationGroupPrototypeCollection FirewallStateMachines
        {
            get
            {
                if (this._firewallStateMachines == null)
                {
                    this._firewallStateMachines = new ModeDeclarationGroupPrototypeCollection(this);
                }
                return this._firewallStateMachines;
            }
        }

        #endregion Properties for IFirewallStateSwitchInterface

        #region AUTOSAR object navigation

        /// <summary>
        /// Asks each child source in turn for the short name and returns the first non-null hit, so
        /// when two children share a name the one searched earlier wins. The order is namespaces,
        /// firewall state machines, Desc, AdminData, Introduction, annotations, variation point,
        /// then blueprint policies. Single references are asked only when set. The collections are
        /// always asked, which creates any that did not yet exist. Returns null when nothing
        /// matches.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                element = this.Namespaces[shortName];
                if (element != null) return (IAutosarReferrableObject)element;
                element = this.FirewallStateMachines[shortName];
                if (element != null) return (IAutosarReferrableObject)element;
                if (this.Desc != null)
                {
                    element = ((IAutosarObject)this.Desc)[shortName];
                    if (element != null) return (IAutosarReferrableObject)element;
                }
                if (this.AdminData != null)
                {
                    element = ((IAutosarObject)this.AdminData)[shortName];
                    if (element != null) return (IAutosarReferrableObject)element;
                }
                if (this.Introduction != null)
                {
                    element = ((IAutosarObject)this.Introduction)[shortName];
                    if (element != null) return (IAutosarReferrableObject)element;
                }
                element = this.Annotations[shortName];
                if (element != null) return (IAutosarReferrableObject)element;
                if (this.VariationPoint != null)
                {
                    element = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (element != null) return (IAutosarReferrableObject)element;
                }
				element = this.BlueprintPolicys[shortName];
                if (element != null) return (IAutosarReferrableObject)element;
                return null;
            }
		}

        #endregion

        #region Object creation

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the shared factory.
        /// Assigning through the interface property runs the setter, so the new object's
        /// ParentElement becomes this. ReadElementsFromXml calls it before filling the object from
        /// XML.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            ((IHasVariationPoint)this).VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return ((IHasVariationPoint)this).VariationPoint;
        }
        /// <summary>
        /// Works like CreateVariationPoint for the IsService slot: a previous value is replaced and
        /// the new one gets this object as parent.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            ((IPortInterface)this).IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return ((IPortInterface)this).IsService;
        }
        #endregion

        #region IVisitable Members

        /// <summary>
        /// A deleted object is skipped entirely, its subtree included. Otherwise the visitor sees
        /// this object with the given role, and its children are visited one level deeper only
        /// while CurrentLevel stays within MaxLevel. For example, entering at level 0 with MaxLevel
        /// 0 raises the level to 1, which fails the check, so only this object is visited. The
        /// decrement at the end runs either way and restores the caller's level.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (base.IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Each child is passed its property name as role. A collection is visited as one
                // object and only when non-empty, a single member only when set. The order matches
                // the slot order DeleteChild checks.
                if (this.ShortNameFragments.Count > 0) ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                if (this.LongName != null) ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
                if (this.Desc != null) ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
                if (this.AdminData != null) ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
                if (this.Introduction != null) ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
                if (this.Annotations.Count > 0) ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
                if (this.VariationPoint != null) ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                if (this.BlueprintPolicys.Count > 0) ((IAutosarObjectBase)this.BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
                if (this.IsService != null) ((IAutosarObjectBase)this.IsService).AcceptVisitor(visitor, "IsService");
                if (this.Namespaces.Count > 0) ((IAutosarObjectBase)this.Namespaces).AcceptVisitor(visitor, "Namespaces");
                if (this.FirewallStateMachines.Count > 0) ((IAutosarObjectBase)this.FirewallStateMachines).AcceptVisitor(visitor, "FirewallStateMachines");
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region Metainformation

        /// <summary>
        /// Built once on first access and cached in the static _typeDescriptor, so every instance
        /// shares one descriptor. It sets the XML element name, links to the base class's
        /// descriptor and lists the interfaces this class realizes. It then adds one property
        /// descriptor per member declared here, looked up by the same names GetPropertyValue and
        /// SetPropertyValue switch on.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(FirewallStateSwitchInterface));
                    _typeDescriptor.XsdName = "FIREWALL-STATE-SWITCH-INTERFACE";
                    _typeDescriptor.QualifiedName = "FirewallStateSwitchInterface";
                    _typeDescriptor.Description = @"This meta-class provides the ability to implement a PortInterface for interaction with the Firewall mode. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "FirewallStateSwitchPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFirewallStateSwitchInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Only the seven properties that this class's own accessors handle are added
                    // here; each comes from the helper of the interface that declares it.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
                    _typeDescriptor.PropertyDescriptors.Add(IFirewallStateSwitchInterfaceHelper.TypeDescriptor.PropertyDescriptors["FirewallStateMachines"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance route to the static descriptor, so code holding only a base-class reference
        /// still gets this class's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class gets the first chance at the name, and its result wins if it sets found.
        /// Otherwise the name is compared exactly, case included, against this class's seven
        /// properties. An unknown name leaves found false and returns null. Callers must check
        /// found rather than the return value, because a known but unset reference also returns
        /// null.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            else if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return this.BlueprintPolicys;
            }
            else if (propertyName == "ShortNamePattern")
            {
                found = true;
                return this.ShortNamePattern;
            }
            else if (propertyName == "IsService")
            {
                found = true;
                return this.IsService;
            }
            else if (propertyName == "Namespaces")
            {
                found = true;
                return this.Namespaces;
            }
            else if (propertyName == "ServiceKind")
            {
                found = true;
                // Returns null instead of letting the getter throw, so an unset ServiceKind reads
                // as null here; a set value comes back boxed.
                if (((IPortInterface)this).HasServiceKind) return ((IPortInterface)this).ServiceKind;
                else return null;
            }
            else if (propertyName == "FirewallStateMachines")
            {
                found = true;
                return this.FirewallStateMachines;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Mirrors GetPropertyValue: the base handles its own names first, and true means the name
        /// was recognized. Single references use an as cast, so a value of the wrong type stores
        /// null rather than throwing. Collections are cleared and then refilled from value, which
        /// must therefore be a sequence of the matching element type.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "VariationPoint")
            {
                ((IHasVariationPoint)this).VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Emptying the collection first makes this a replacement rather than an append;
                // passing the collection itself as value would leave it empty, since it is cleared
                // before it is enumerated.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy item in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                ((IAtpBlueprint)this).ShortNamePattern = value as string;
                return true;
            }
            if (propertyName == "IsService")
            {
                ((IPortInterface)this).IsService = value as IBooleanValueVariationPoint;
                return true;
            }
            if (propertyName == "Namespaces")
            {
                this.Namespaces.Clear();
                foreach (ISymbolProps item in (value as IEnumerable<ISymbolProps>))
                {
                    this.Namespaces.Add(item);
                }
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null marks ServiceKind unset, which is the inverse of GetPropertyValue returning
                // null for it. Any other value goes through an unboxing cast to
                // ServiceProviderEnum and then the setter, which sets the flag.
                if (value == null)
                {
                    ((IPortInterface)this).HasServiceKind = false;
                    return true;
                }
                ((IPortInterface)this).ServiceKind = (ServiceProviderEnum)value;
                return true;
            }
            if (propertyName == "FirewallStateMachines")
            {
                this.FirewallStateMachines.Clear();
                foreach (IModeDeclarationGroupPrototype item in (value as IEnumerable<IModeDeclarationGroupPrototype>))
                {
                    this.FirewallStateMachines.Add(item);
                }
                return true;
            }

            return false;
        }

        #endregion

        #region DeleteChild() and WriteElementsAsXml() and ReadElementsFromXml()

        /// <summary>
        /// Detaches one child, or every child when passed null. A non-null target first has its own
        /// children deleted and is flagged IsDeleted. Each slot is then tested in the order
        /// AcceptVisitor uses. The first slot holding the target is cleared, or its collection is
        /// asked to delete it, and the method returns.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single members are compared by reference, so a distinct object with equal content
            // does not match.
            if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (((IHasVariationPoint)this).VariationPoint == objectToBeDeleted))
            {
                ((IHasVariationPoint)this).VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                ((IAutosarObjectBase)this.BlueprintPolicys).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || (((IPortInterface)this).IsService == objectToBeDeleted))
            {
                ((IPortInterface)this).IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                ((IAutosarObjectBase)this.Namespaces).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.FirewallStateMachines.Contains(objectToBeDeleted as IModeDeclarationGroupPrototype))
            {
                ((IAutosarObjectBase)this.FirewallStateMachines).DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object held by none of these slots; by this point its
            // children were already deleted and its IsDeleted flag already set at the top.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base class's elements first, then this class's elements in the order
        /// ReadElementsFromXml expects, each in the AUTOSAR namespace. Unset references, empty
        /// collections, a null ShortNamePattern and an unset ServiceKind produce no element at all,
        /// so they read back as unset.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((((IHasVariationPoint)this).VariationPoint) != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)((IHasVariationPoint)this).VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.BlueprintPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                // Each policy is written in collection order under an element named for its
                // concrete type. The outer loop repeats the three type checks until none of them
                // advances the enumerator, so a mixed order is kept. For Single, List, Single, the
                // first pass writes the Single and stops on List. The second pass writes the List
                // and then the second Single.
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)this.BlueprintPolicys).GetEnumerator();
                bool keepProcessing = enumerator.MoveNext();
                while (keepProcessing)
                {
                    keepProcessing = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        keepProcessing = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        keepProcessing = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ((IXmlFormat)item).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        keepProcessing = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Checks the field directly, then writes the value as element text, with XmlWriter
            // escaping any XML markup characters.
            if ((this._shortNamePattern) != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(((IAtpBlueprint)this).ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((((IPortInterface)this).IsService) != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)((IPortInterface)this).IsService).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Namespaces.Count > 0))
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable's concrete type casts each item to SymbolProps, so every entry
                // must be that class and not merely some other ISymbolProps.
                foreach (SymbolProps item in ((IEnumerable<ISymbolProps>)this.Namespaces))
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (((IPortInterface)this).HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens, so a member named
                // A_B is written as A-B. ReadElementsFromXml reverses this before parsing.
                xmlWriter.WriteString(((IPortInterface)this).ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            if ((this.FirewallStateMachines.Count > 0))
            {
                xmlWriter.WriteStartElement("FIREWALL-STATE-MACHINES", XmlFormatHelpers.ArNamespaceUrl);
                // As with namespaces, each item is cast to the concrete
                // ModeDeclarationGroupPrototype class by the foreach.
                foreach (ModeDeclarationGroupPrototype item in ((IEnumerable<IModeDeclarationGroupPrototype>)this.FirewallStateMachines))
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this class's elements after the base class has consumed its own. It checks the
        /// current node once against each expected element, in the order the writer uses. An
        /// element that is absent, or that appears out of this order, is not consumed by its check.
        /// Each consumed element ends with a Read so the next check sees the following node.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "This method is generated by parsing the AUTOSAR metamodel, so the level ofchildren is defined by the AUTOSAR standard.")]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                ((IHasVariationPoint)this).VariationPoint = CreateVariationPoint();
                ((IXmlFormat)((IHasVariationPoint)this).VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // BlueprintPolicys
                if (!xmlReader.IsEmptyElement)
                {
                    // A non-empty list is read child by child until its own end tag. Each known
                    // policy kind is created in the collection and filled from the reader, and any
                    // other node is passed to HandleUnexpectedXmlNode.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            ((IXmlFormat)((IAtpBlueprint)this).BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            ((IXmlFormat)((IAtpBlueprint)this).BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            ((IXmlFormat)((IAtpBlueprint)this).BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // Moves past the end tag. A self-closing empty element has no separate end tag, so
                // this single Read moves past the whole element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                // ShortNamePattern
                if (!xmlReader.IsEmptyElement)
                {
                    // The text node is passed to CheckTextNode before its content is read; an
                    // empty element skips both and leaves ShortNamePattern as it was.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ((IAtpBlueprint)this).ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // IsService
                ((IPortInterface)this).IsService = CreateIsService();
                ((IXmlFormat)((IPortInterface)this).IsService).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                // Namespaces
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each SYMBOL-PROPS element appends a new entry to Namespaces, and that
                        // entry then reads its own content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            ((IXmlFormat)((IPortInterface)this).Namespaces.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES") break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                // ServiceKind
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum _ServiceKind;
                    // Hyphens become underscores to match the enum member names. ServiceKind is
                    // set only when TryParseEnum succeeds, so unrecognized text leaves the
                    // property as it was before.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out _ServiceKind, this, "ServiceKind"))
                    {
                        ((IPortInterface)this).ServiceKind = _ServiceKind;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIREWALL-STATE-MACHINES")
            {
                // FirewallStateMachines
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each MODE-DECLARATION-GROUP-PROTOTYPE element appends a new state
                        // machine, which then reads its own content; the loop ends at the
                        // FIREWALL-STATE-MACHINES end tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE")
                        {
                            ((IXmlFormat)((IFirewallStateSwitchInterface)this).FirewallStateMachines.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FIREWALL-STATE-MACHINES") break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FIREWALL-STATE-MACHINES");
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion

        #region Member fields

        private IVariationPoint _variationPoint;
        /// <summary>
        /// The collection fields stay null until their property getter is first read.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Meaningful only while _hasServiceKind is true; ServiceKind's getter refuses to return it
        /// otherwise.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;
        private IModeDeclarationGroupPrototypeCollection _firewallStateMachines;
        /// <summary>
        /// Shared by all instances; the TypeDescriptor getter fills it on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
    }
}
