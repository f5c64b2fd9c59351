/*
 * Models one diagnostic DTC information port interface as a node in an AUTOSAR object tree, on top
 * of the identifiable behaviour inherited from AutosarIdentifiableObject. It holds two optional
 * child objects (variation point and is-service flag), two collections created on first access
 * (blueprint policies and namespaces), a plain short-name pattern string, and an optional service
 * kind whose presence is tracked by a separate flag. Children assigned through the setters get
 * this object as their ParentElement, which the indexer, visitor and DeleteChild rely on when they
 * walk the tree. Name-based access through GetPropertyValue and SetPropertyValue always asks the
 * base class first and handles only this class's six properties itself. XML writing emits the base
 * elements and then this class's elements in a fixed order, and ReadElementsFromXml expects them
 * in that same order, skipping any that are absent.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    public class DiagnosticDtcInformationInterface : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, IPortInterface, GalroDorElement, IAtpBlueprintable, IAtpClassifier, IAtpType, IDiagnosticPortInterface, IDiagnosticDtcInformationInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// Null until assigned or read from XML; the property setter keeps the child's
        /// ParentElement in step with this object.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs, which creates it with this
        /// object as owner.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// Null means absent: WriteElementsAsXml tests this field, so an empty string is still
        /// written as an empty SHORT-NAME-PATTERN element.
        /// </summary>
        private string _shortNamePattern;

        private IBooleanValueVariationPoint _isService;

        private ISymbolPropsCollection _namespaces;

        /// <summary>
        /// Holds a meaningful value only while _hasServiceKind is true; otherwise it keeps the enum
        /// default or the last value assigned.
        /// </summary>
        private ServiceProviderEnum _serviceKind;

        private bool _hasServiceKind;

        /// <summary>
        /// Shared by all instances and filled once by the static TypeDescriptor getter on its first
        /// call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticDtcInformationInterface()
        {
        }

        /// <summary>
        /// The parent is passed to the base class, which takes care of linking the new object into
        /// the tree.
        /// </summary>
        public DiagnosticDtcInformationInterface(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base class; all other members start out null, empty or
        /// unset.
        /// </summary>
        public DiagnosticDtcInformationInterface(string shortName) : 
                base(shortName)
        {
        }

        /// <summary>
        /// Assigning null only clears the field and leaves the old child's ParentElement as it was;
        /// a non-null value is adopted by having its parent set to this object.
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
        /// Never returns null: the first read creates an empty collection, so the Count checks in
        /// AcceptVisitor and WriteElementsAsXml, and the indexer's lookup, all create it as a side
        /// effect.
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
        /// Works like VariationPoint: a non-null value gets this object as parent, while null
        /// simply drops the reference.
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
        /// Created empty on first read and owned by this object, so callers can add entries without
        /// a null check.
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
        /// Optional property: reading it before any value is assigned throws
        /// AutosarPropertyValueNotSetException, so callers should check HasServiceKind first, as
        /// GetPropertyValue and WriteElementsAsXml do.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if ((this.HasServiceKind == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticDtcInformationInterface.ServiceKind\' failed. A" +
                            " value must be assigned first.");
                }
                return this._serviceKind;
            }
            set
            {
                // Any assignment, including the enum's default member, marks the value as present,
                // because the setter sets the flag unconditionally.
                this._serviceKind = value;
                this.HasServiceKind = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the value without resetting _serviceKind; setting it to true
        /// without first assigning ServiceKind exposes whatever the field holds, which is the enum
        /// default for a new object.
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
        /// Searches the children for an object with the given short name and returns the first hit,
        /// in this order: namespaces, Desc, AdminData, Introduction, Annotations, VariationPoint,
        /// blueprint policies. So if a namespace entry and the Desc both answer to "X", the
        /// namespace entry is returned. Optional single children are null-checked before they are
        /// queried. ShortNameFragments, LongName and IsService are not searched, and the method
        /// returns null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject value = this.Namespaces[shortName];
                if ((value != null))
                {
                    return value;
                }
                if ((this.Desc != null))
                {
                    value = this.Desc[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                if ((this.AdminData != null))
                {
                    value = this.AdminData[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                if ((this.Introduction != null))
                {
                    value = this.Introduction[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                value = this.Annotations[shortName];
                if ((value != null))
                {
                    return value;
                }
                if ((this.VariationPoint != null))
                {
                    value = this.VariationPoint[shortName];
                    if ((value != null))
                    {
                        return value;
                    }
                }
                value = this.BlueprintPolicys[shortName];
                if ((value != null))
                {
                    return value;
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh object from the factory; assigning it
        /// through the property makes this object its parent before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Same pattern as CreateVariationPoint: any earlier IsService value is replaced by a new,
        /// parented factory object.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return this.IsService;
        }

        /// <summary>
        /// Visits this object, then its children one level deeper, each under a role string that
        /// names the property it came from. A deleted object is skipped together with its whole
        /// subtree. Depth is limited by MaxLevel: with CurrentLevel 0 and MaxLevel 0, the level
        /// becomes 1 after this object is visited, so every child test fails and only this object
        /// is seen.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the child checks so that each child is compared at its
            // own depth; the decrement at the end restores the caller's level for its next
            // sibling.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.ShortNameFragments.Count > 0)))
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
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.BlueprintPolicys.Count > 0)))
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.IsService != null)))
            {
                this.IsService.AcceptVisitor(visitor, "IsService");
            }
            if (((visitor.CurrentLevel <= visitor.MaxLevel) 
                        && (this.Namespaces.Count > 0)))
            {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        /// <summary>
        /// Hides the base class's static descriptor with one built for this class. It is created on
        /// first access and then cached, so the settings below are applied only once per process.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticDtcInformationInterface));
                    // XsdName is the XML element name of this type, while QualifiedName spells the
                    // meta-class name with "DTC" in upper case, unlike the C# class name.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-DTC-INFORMATION-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticDTCInformationInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to acces" +
                        "s the properties of DTCs on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    // Links the descriptor to the base class's descriptor, so the inherited
                    // properties are described there rather than repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDtcInformationInterfaceHelper.TypeDescriptor);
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
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The six property descriptors are looked up by key in the descriptors of the
                    // interfaces that declare them, so each key must match a property name in the
                    // matching helper.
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
        /// Lets code that holds only a base-class reference reach this class's static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first and its answer wins whenever it sets found. For this
        /// class's own names, found is set to true even when the value is null, so callers must use
        /// found, not the returned value, to tell an unknown name from an empty property. An unset
        /// ServiceKind comes back as null instead of throwing, and a set one is returned boxed.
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
            if ((propertyName == "BlueprintPolicys"))
            {
                found = true;
                return this.BlueprintPolicys;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                found = true;
                return this.ShortNamePattern;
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
            if ((propertyName == "ServiceKind"))
            {
                found = true;
                if (this.HasServiceKind)
                {
                    return this.ServiceKind;
                }
                return null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name belongs to the base class or to this class, and false
        /// otherwise. The single-valued properties are assigned with 'as' casts, so a value of the
        /// wrong type stores null. Collection properties replace their whole contents.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "BlueprintPolicys"))
            {
                // Clearing first makes the assignment replace the existing policies instead of
                // appending to them.
                this.BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> arrayForEach = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (arrayForEach.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy obj = arrayForEach.Current;
                    BlueprintPolicys.Add(obj);
                }
                return true;
            }
            if ((propertyName == "ShortNamePattern"))
            {
                this.ShortNamePattern = (value as string);
                return true;
            }
            if ((propertyName == "IsService"))
            {
                this.IsService = (value as IBooleanValueVariationPoint);
                return true;
            }
            if ((propertyName == "Namespaces"))
            {
                // Same replace-all semantics as BlueprintPolicys, applied to the namespace
                // entries.
                this.Namespaces.Clear();
                IEnumerator<ISymbolProps> arrayForEach = (value as IEnumerable<ISymbolProps>).GetEnumerator();
                while (arrayForEach.MoveNext())
                {
                    ISymbolProps obj = arrayForEach.Current;
                    this.Namespaces.Add(obj);
                }
                return true;
            }
            if ((propertyName == "ServiceKind"))
            {
                // Null is the way to unset ServiceKind: it clears only the presence flag and
                // leaves the stored enum value untouched.
                if ((value == null))
                {
                    this.HasServiceKind = false;
                    return true;
                }
                else
                {
                    // This unboxing cast needs a boxed ServiceProviderEnum; any other type, even a
                    // plain integer, throws InvalidCastException.
                    this.ServiceKind = ((ServiceProviderEnum)(value));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes one child, or every child when the argument is null. A non-null target first has
        /// its own subtree emptied and is flagged as deleted, and is then removed from whichever
        /// slot or collection holds it. The branches are tested in a fixed order, and the first
        /// match returns.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if ((objectToBeDeleted != null))
            {
                // Passing null to the child's DeleteChild empties the child's whole subtree before
                // the child itself is detached from this object.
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
                // Single-valued children are detached by setting the property to null; collection
                // members are removed through the collection's own DeleteChild.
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
                // This is the last branch and returns unconditionally, so a call with null always
                // ends here once every earlier slot has been cleared.
                return;
            }
            // Reached only for a non-null object that none of the branches above matched.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base class's elements first and then this class's elements in schema order.
        /// ReadElementsFromXml reads them in the same sequence, so both methods must be changed
        /// together. Each element is written only when its value is present or its collection is
        /// non-empty.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.BlueprintPolicys.Count > 0))
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                // The policies are written in runs of consecutive items of the same kind, tried in
                // the order list, not-modifiable, single. The outer loop repeats while the last
                // MoveNext succeeded. For example, with [single, list]: the first pass writes the
                // single item and moves to the list item; the outer loop then repeats, writes the
                // list item, and MoveNext returns false, which ends the loop.
                bool alreadyMoved = enumerator.MoveNext();
                while (alreadyMoved)
                {
                    alreadyMoved = false;
                    while ((enumerator.Current is IBlueprintPolicyList))
                    {
                        IBlueprintPolicyList tmp = (enumerator.Current as IBlueprintPolicyList);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        (tmp as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        alreadyMoved = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicyNotModifiable))
                    {
                        IBlueprintPolicyNotModifiable tmp = (enumerator.Current as IBlueprintPolicyNotModifiable);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        (tmp as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        alreadyMoved = enumerator.MoveNext();
                    }
                    while ((enumerator.Current is IBlueprintPolicySingle))
                    {
                        IBlueprintPolicySingle tmp = (enumerator.Current as IBlueprintPolicySingle);
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        (tmp as IXmlFormat).WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        alreadyMoved = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than the property, with the same effect: a null pattern
            // writes nothing.
            if ((this._shortNamePattern != null))
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if ((this.IsService != null))
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                (this.IsService as IXmlFormat).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Namespaces.Count > 0))
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<ISymbolProps> enumeration = this.Namespaces.GetEnumerator();
                while (enumeration.MoveNext())
                {
                    // Each namespace entry is written inside its own SYMBOL-PROPS wrapper, in
                    // collection order.
                    SymbolProps current = ((SymbolProps)(enumeration.Current));
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML uses hyphens, so a member named
                // A_B is written as "A-B"; the reader reverses the replacement.
                xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this class's elements after the base class has consumed its own. Each block acts
        /// only when the reader sits on the matching start element, so a missing optional element
        /// is skipped and the next block checks the same node. Elements that appear out of the
        /// written order are not picked up by these blocks.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // Creates and parents an empty variation point, fills it from the XML, and then
                // steps past the node the child read left the reader on.
                this.VariationPoint = CreateVariationPoint();
                (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
            {
                // An empty <BLUEPRINT-POLICYS/> tag has no content, so the loop is skipped and
                // only the Read at the end of this block moves past the tag.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")))
                        {
                            // AddNewBlueprintPolicyList creates and appends the entry first, and
                            // the entry is then filled from the current element, so the file order
                            // of the policies is kept.
                            IXmlFormat tmpObj = (this.BlueprintPolicys.AddNewBlueprintPolicyList() as IXmlFormat);
                            tmpObj.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.Element) 
                                        && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")))
                            {
                                IXmlFormat tmpObj = (this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable() as IXmlFormat);
                                tmpObj.ReadFromXml(xmlReader);
                                xmlReader.Read();
                            }
                            else
                            {
                                if (((xmlReader.NodeType == XmlNodeType.Element) 
                                            && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")))
                                {
                                    IXmlFormat tmpObj = (this.BlueprintPolicys.AddNewBlueprintPolicySingle() as IXmlFormat);
                                    tmpObj.ReadFromXml(xmlReader);
                                    xmlReader.Read();
                                }
                                else
                                {
                                    // The loop ends only at the closing BLUEPRINT-POLICYS tag; the
                                    // Read after the loop then steps past it.
                                    if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                                && (xmlReader.LocalName == "BLUEPRINT-POLICYS")))
                                    {
                                        break;
                                    }
                                    // Any other node inside the wrapper, such as an unknown
                                    // element, is passed to the shared unexpected-node handler.
                                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                                }
                            }
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME-PATTERN")))
            {
                // An empty SHORT-NAME-PATTERN tag leaves the property unchanged, so it stays null
                // on a new object instead of becoming an empty string.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and stops at the end tag; the Read
                    // that follows then moves past that end tag.
                    string tmp = xmlReader.ReadContentAsString();
                    this.ShortNamePattern = tmp;
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-SERVICE")))
            {
                // Follows the same create, fill and advance steps as VARIATION-POINT.
                this.IsService = CreateIsService();
                (this.IsService as IXmlFormat).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "NAMESPACES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SYMBOL-PROPS")))
                        {
                            // AddNew(null) appends a new namespace entry, which then reads its own
                            // content from the current SYMBOL-PROPS element.
                            IXmlFormat tmpObj = (this.Namespaces.AddNew(null) as IXmlFormat);
                            tmpObj.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "NAMESPACES")))
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SERVICE-KIND")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum tmp;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // ServiceKind is not assigned, so HasServiceKind keeps its earlier value.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tmp, this, "ServiceKind"))
                    {
                        this.ServiceKind = tmp;
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
