/*
 * Represents an IEEE 1722 raw data stream consumer interface as an editable model element that can
 * be saved to and loaded from XML. On top of the identifiable base it holds a variation point,
 * blueprint policies, a short name pattern, an is-service flag, namespace symbol props and an
 * optional service kind. Single children are re-parented when assigned, and the two collections
 * are created on first read. The class supports lookup of children by short name, depth-limited
 * visitor traversal, get and set of properties by name, and child deletion. The XML writer and
 * reader handle the own elements in one fixed order after the base elements, so the two must be
 * kept in step.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Model element class that adds the port-interface and blueprint properties on top of
    /// AutosarIdentifiableObject and implements the interface and package-element contracts named
    /// in its declaration.
    /// </summary>
    public class Ieee1722RawDataStreamConsumerInterface : AutosarIdentifiableObject, IIeee1722RawDataStreamConsumerInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// Optional single child; the property setter makes this object its ParentElement.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created on the first read of BlueprintPolicys, so it stays null until something reads
        /// that property.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        /// <summary>
        /// Optional single child that is re-parented on assignment, in the same way as
        /// _variationPoint.
        /// </summary>
        private IBooleanValueVariationPoint _isService;
        /// <summary>
        /// Created on the first read of Namespaces, in the same way as _blueprintPolicys.
        /// </summary>
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// The stored enum value only counts while _hasServiceKind is true; before the first
        /// assignment it holds the enum's default value.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;
        /// <summary>
        /// One descriptor shared by every instance, built on the first read of TypeDescriptor and
        /// reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The new child is re-parented only when it is non-null, so assigning null just
                // clears the field.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Because of this lazy creation the getter never returns null, so the indexer,
                // visitor, DeleteChild and XML code read Count or Contains without a null check.
                if (_blueprintPolicys == null)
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
            set
            {
                _isService = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection(this);
                }
                return _namespaces;
            }
        }

        /// <summary>
        /// Optional value guarded by HasServiceKind: the getter throws until a value has been set,
        /// which is why GetPropertyValue and WriteElementsAsXml check HasServiceKind first.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722RawDataStreamConsumerInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                // Assigning any value, the enum default included, marks the property as set.
                HasServiceKind = true;
            }
        }

        /// <summary>
        /// Clearing this flag leaves _serviceKind untouched, so setting the flag back to true
        /// without a new assignment exposes the earlier value again.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                _hasServiceKind = value;
            }
        }

        /// <summary>
        /// Looks up a short name in the children in a fixed order and returns the first non-null
        /// hit, or null when none matches. The order is Namespaces, Desc, AdminData, Introduction,
        /// Annotations, VariationPoint, BlueprintPolicys. For example, if both a Namespaces entry
        /// and an annotation answer to the same name, the Namespaces entry wins.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Reading Namespaces here creates the empty collection if it does not exist yet.
                // The same happens for BlueprintPolicys further down.
                IAutosarReferrableObject autosarReferrableObject = Namespaces[shortName];
                if (autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }
                if (Desc != null)
                {
                    autosarReferrableObject = Desc[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                if (this.AdminData != null)
                {
                    autosarReferrableObject = this.AdminData[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                if (Introduction != null)
                {
                    autosarReferrableObject = Introduction[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                autosarReferrableObject = Annotations[shortName];
                if (autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }
                if (this.VariationPoint != null)
                {
                    autosarReferrableObject = this.VariationPoint[shortName];
                    if (autosarReferrableObject != null)
                    {
                        return autosarReferrableObject;
                    }
                }
                // The collections are indexed directly, with no null check, because their getters
                // never return null.
                autosarReferrableObject = BlueprintPolicys[shortName];
                if (autosarReferrableObject != null)
                {
                    return autosarReferrableObject;
                }
                return null;
            }
        }

        public Ieee1722RawDataStreamConsumerInterface()
        {
        }

        public Ieee1722RawDataStreamConsumerInterface(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public Ieee1722RawDataStreamConsumerInterface(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Builds a new variation point through the shared factory and assigns it through the
        /// property, so it is re-parented and any earlier variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Same pattern as CreateVariationPoint: a factory-made child is assigned through the
        /// property, so ParentElement is set on it.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        /// <summary>
        /// Does nothing for a deleted element. Otherwise it reports this element, then walks its
        /// children one level deeper, passing each child's role name. Single children are visited
        /// only when non-null and collections only when non-empty.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (!base.IsDeleted)
            {
                visitor.Visit(this, role);
                // The level goes up before the children are visited, so MaxLevel limits depth. For
                // example, with CurrentLevel 0 and MaxLevel 0 the level becomes 1, which is
                // greater than 0, so only this element is visited. With MaxLevel 1 its direct
                // children are visited too.
                visitor.CurrentLevel++;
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
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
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
                // Puts the level back to its value on entry, so siblings visited after this
                // element are tested against the same depth.
                visitor.CurrentLevel--;
            }
        }

        /// <summary>
        /// Hides the base class's static descriptor. It lazily builds this type's metadata: XSD
        /// element name, base descriptor, lifecycle status, the realized interface descriptors and
        /// the six own property descriptors.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722RawDataStreamConsumerInterface));
                    _typeDescriptor.XsdName = "IEEE-1722-RAW-DATA-STREAM-CONSUMER-INTERFACE";
                    _typeDescriptor.QualifiedName = "IEEE1722RawDataStreamConsumerInterface";
                    _typeDescriptor.Description = "This meta-class represents the necessary capabilities for IEEE1722 raw data streaming on the consumer side, i.e. the streaming of data that do not undergo any serialization. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "RawDataStreamInterfaces";
                    // Chaining to the base descriptor leaves the inherited properties described by
                    // the base, while this descriptor adds only the properties listed below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamConsumerInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacLayerRawDataStreamInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamInterfaceHelper.TypeDescriptor);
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
                    // Each property descriptor is taken by name from the helper descriptor of the
                    // interface that declares it. The six names match the cases handled in
                    // GetPropertyValue and SetPropertyValue.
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
        /// Returns the static descriptor, so a call made through a base-class reference still gets
        /// this type's metadata.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class answers first. Only when it reports found false are this class's six
        /// property names checked, by exact and case-sensitive string comparison. An unknown name
        /// returns null with found false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // For a collection property this returns the live collection, after creating it if
            // needed, not a snapshot.
            if (propertyName == "BlueprintPolicys")
            {
                found = true;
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
            // Reports found even when no value is set, and returns null instead of calling the
            // getter, which would throw in that case. A set value comes back as a boxed
            // ServiceProviderEnum.
            if (propertyName == "ServiceKind")
            {
                found = true;
                if (HasServiceKind)
                {
                    return ServiceKind;
                }
                return null;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled, either by the base class or by one of the cases
        /// below, and false for an unknown name. Single-reference properties use 'as' casts, so a
        /// value of the wrong type is stored as null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // The collection is emptied first and then refilled in the order of the supplied
                // sequence. The value must be an IEnumerable of the element type.
                BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy item = enumerator.Current;
                    BlueprintPolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                ShortNamePattern = (value as string);
                return true;
            }
            if (propertyName == "IsService")
            {
                IsService = (value as IBooleanValueVariationPoint);
                return true;
            }
            if (propertyName == "Namespaces")
            {
                Namespaces.Clear();
                IEnumerator<ISymbolProps> enumerator2 = (value as IEnumerable<ISymbolProps>).GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    ISymbolProps item2 = enumerator2.Current;
                    Namespaces.Add(item2);
                }
                return true;
            }
            // A null value marks the optional property as unset. Any other value is unboxed, so it
            // must be a boxed ServiceProviderEnum or the cast throws InvalidCastException.
            if (propertyName == "ServiceKind")
            {
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                ServiceKind = (ServiceProviderEnum)value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// With a non-null argument, the object's own children are cleared first and the object is
        /// marked deleted. Then the first slot that holds it is emptied and the method returns.
        /// Slots are checked in the same order the visitor uses. An object found in none of the
        /// earlier slots must be in Namespaces, or ArgumentOutOfRangeException is thrown.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null asks the object to clear all of its own children before it is
                // detached here.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument every branch matches, so null clears every child, Namespaces
            // included.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Returns after the first matching slot, so a non-null object is removed from only
                // one place.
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
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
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
            {
                // This block is reached for a null argument or for an object found in none of the
                // slots above. Only Namespaces is left to check.
                if (objectToBeDeleted != null && !Namespaces.Contains(objectToBeDeleted as ISymbolProps))
                {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                }
                Namespaces.DeleteChild(objectToBeDeleted);
            }
        }

        /// <summary>
        /// Writes the base elements first and then this class's own elements in the AUTOSAR
        /// namespace, in a fixed order. An element is left out when its value is null, its
        /// collection is empty or ServiceKind is unset. ReadElementsFromXml expects exactly this
        /// order.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator();
                // flag records whether the enumerator still has a current item. Each inner loop
                // updates flag after it advances.
                bool flag = enumerator.MoveNext();
                while (flag)
                {
                    flag = false;
                    // The three inner loops write a run of consecutive items of one kind each. The
                    // outer loop repeats while items remain, so mixed kinds keep their collection
                    // order. For example, the sequence list, single, list is written as LIST,
                    // SINGLE, LIST.
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList blueprintPolicyList = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicyList.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicyNotModifiable.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle blueprintPolicySingle = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        blueprintPolicySingle.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        flag = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Only null skips this element. An empty pattern still produces an empty
            // SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete SymbolProps class, so every entry in
                // Namespaces has to be that class or the cast throws InvalidCastException.
                foreach (SymbolProps item in Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // The enum member name is written with underscores turned into hyphens; for
                // example, a member named X_Y becomes "X-Y". The reader reverses this.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader to be on the node that follows the base elements. Each own element is
        /// checked once, in the order WriteElementsAsXml uses. Every handled element is followed by
        /// a Read that moves past it. An element out of that order is not consumed here and is left
        /// on the reader for the caller.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a new child, replacing any earlier one, and lets it parse its own
                // content. The following Read moves past the element.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty BLUEPRINT-POLICYS element has no end tag, so the inner loop is skipped
                // and the Read after it moves straight past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each known child tag adds a new policy of the matching kind, which then
                        // reads itself. The loop ends only at the closing BLUEPRINT-POLICYS tag.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The double negation is a plain equality test against the closing tag's
                        // name.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "BLUEPRINT-POLICYS"))
                        {
                            break;
                        }
                        // Any other node goes to the shared unexpected-node handler. This branch
                        // does not advance the reader itself before the loop repeats.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text and stops on the end tag, which the
                    // Read below then skips.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
                // CreateIsService already assigns the new child, which then parses its own
                // content.
                IsService = CreateIsService();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            // Each SYMBOL-PROPS child becomes a new collection entry that reads
                            // itself. Unknown nodes are handled as in the blueprint loop above.
                            Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if (xmlReader.NodeType == XmlNodeType.EndElement && !(xmlReader.LocalName != "NAMESPACES"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                    }
                }
                xmlReader.Read();
            }
            // SERVICE-KIND is the last own element. If the next node is anything else, the method
            // returns and leaves that node for the caller.
            if (xmlReader.NodeType != XmlNodeType.Element || !(xmlReader.LocalName == "SERVICE-KIND"))
            {
                return;
            }
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                // Hyphens are turned back into underscores before parsing, so "X-Y" is parsed as
                // X_Y. The value is assigned, and HasServiceKind set, only when the parse
                // succeeds. Otherwise ServiceKind keeps whatever state it had.
                if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out var result, this, "ServiceKind"))
                {
                    ServiceKind = result;
                }
            }
            // Moves past the SERVICE-KIND end tag, or past the empty element itself.
            xmlReader.Read();
        }
    }
}
