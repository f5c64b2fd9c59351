namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    ///   This meta-class represents the necessary capabilities for IEEE1722 raw data streaming on the producer side, i.e. the streaming of data that do not undergo any serialization. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    ///
    public class Ieee1722RawDataStreamProducerInterface : AutosarIdentifiableObject, IIeee1722RawDataStreamProducerInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// The variation point of this blueprintable element.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// The possible policies defined by based element which defined this aggregation.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        /// <summary>
        /// The shortName attribute is replaced by the defined pattern.
        /// </summary>
        private string _shortNamePattern;

        /// <summary>
        /// Indicates whether this port-defined argument value is a "service"
        /// (i.e. same for all instances). For service PortPrototypes, the port
        /// communication is not typed by a particular VariableDataPrototype but by
        /// the Implementation.
        /// The VariationPoint can be used to tailor certain roles/participants, but
        /// not other participants that are identical in all variants of a Port
        /// Interface. E.g. if port communication is only possible in certain
        /// variants, the value of isService could be defined via VariationPoint.
        /// tags: atp.Status=candidate atp.recommendedPackage=PortInterfaces.  It is
        /// also possible to use boolean-expressions with references to literals of
        /// variable groups for port interfaces (e.g., service="VariationGroupRef =
        /// variantSelector.isService").
        /// </summary>
        private IBooleanValueVariationPoint _isService;

        /// <summary>
        /// This association defines a namespace for nodes within a port interface and
        /// all objects nested below.
        /// Nodes that are in the same namespace must always have a unique identifier.
        /// Using elements of the namespace in other namespaces references the symbol
        /// of the node (globally) and might use a symbol given here to make the
        /// referencing more readily understandable (local symbol) which may be
        /// different from the symbol defined in the current namespace.
        /// </summary>
        private ISymbolPropsCollection _namespaces;

        /// <summary>
        /// Characterizes the kind of service implemented by the ServiceProvider.
        /// </summary>
        ///
        private ServiceProviderEnum _serviceKind;

        /// <summary>
        /// Used to indicate that ServiceKind is set. Because ServiceKind is of a value type (enum or primitive value). This flag indicates that the value is set.
        /// </summary>
        /// <value>
        /// <c>true</c> if ServiceKind shall be used; otherwise, <c>false</c>.
        /// </value>
        private bool _hasServiceKind = false;

        /// <summary>
        /// The type descriptor instance of the M2 type IEEE1722RawDataStreamProducerInterface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ieee1722RawDataStreamProducerInterface"/> class.
        /// </summary>
        public Ieee1722RawDataStreamProducerInterface()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ieee1722RawDataStreamProducerInterface"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public Ieee1722RawDataStreamProducerInterface(IAutosarObjectBase parent)
            : base(parent)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ieee1722RawDataStreamProducerInterface"/> class.
        /// </summary>
        /// <param name="shortName">The name.</param>
        public Ieee1722RawDataStreamProducerInterface(string shortName)
            : base(shortName)
        { }

        /// <summary>
        ///   The variation point of this blueprintable element.
        /// </summary>
        ///
        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    // Sets the back-reference to this owner. Assigning null leaves the previous
                    // object's ParentElement untouched.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        ///   The possible policies defined by based element which defined this aggregation.
        /// </summary>
        ///
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Created on first access, so this getter never returns null and callers can test
                // Count directly.
                if (this._blueprintPolicys == null)
                {
                    this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return this._blueprintPolicys;
            }
        }

        /// <summary>
        ///   The shortName attribute is replaced by the defined pattern.
        /// </summary>
        ///
        public string ShortNamePattern
        {
            get { return this._shortNamePattern; }
            set { this._shortNamePattern = value; }
        }

        /// <summary>
        ///   Indicates whether this port-defined argument value is a "service"
        ///   (i.e. same for all instances).
        ///   For service PortPrototypes, the port communication is not typed by a particular VariableDataPrototype but by the Implementation.
        ///   The VariationPoint can be used to tailor certain roles/participants, but not other participants that are identical in all variants of a Port Interface.
        ///   E.g. if port communication is only possible in certain variants, the value of isService could be defined via VariationPoint. tags: atp.Status=candidate atp.recommendedPackage=PortInterfaces
        ///   It is also possible to use boolean-expressions with references to literals of variable groups for port interfaces (e.g., service="VariationGroupRef = variantSelector.isService").
        /// </summary>
        ///
        public IBooleanValueVariationPoint IsService
        {
            get { return this._isService; }
            set
            {
                this._isService = value;
                if (value != null)
                {
                    // Same ownership rule as VariationPoint: a non-null value gets this object as
                    // its ParentElement.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        ///   This association defines a namespace for nodes within a port interface and all objects nested below.
        ///   Nodes that are in the same namespace must always have a unique identifier.
        ///   Using elements of the namespace in other namespaces references the symbol of the node (globally) and might use a symbol given here to make the referencing more readily understandable (local symbol) which may be different from the symbol defined in the current namespace.
        /// </summary>
        ///
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (this._namespaces == null)
                {
                    // Created on first access, so Namespaces is never null.
                    this._namespaces = new SymbolPropsCollection(this);
                }
                return this._namespaces;
            }
        }

        /// <summary>
        ///   Characterizes the kind of service implemented by the ServiceProvider.
        /// </summary>
        ///
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                // ServiceKind is an enum with no null state, so the flag alone tells whether a
                // value was assigned.
                if (!this.HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Ieee1722RawDataStreamProducerInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return this._serviceKind;
            }
            set
            {
                this._serviceKind = value;
                // Assigning any value marks it as present. It becomes absent again only through
                // HasServiceKind = false or SetPropertyValue with null.
                this.HasServiceKind = true;
            }
        }

        /// <summary>
        ///  Used to indicate that ServiceKind is set. Because ServiceKind is of a value type (enum or primitive value). This flag indicates that the value is set.
        /// </summary>
        /// <value>
        ///   <c>true</c> if ServiceKind is assigned; otherwise, <c>false</c>.
        /// </value>
        ///
        public bool HasServiceKind
        {
            get => this._hasServiceKind;
            set => this._hasServiceKind = value;
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup order is Namespaces, Desc, AdminData, Introduction, Annotations,
                // VariationPoint, then BlueprintPolicys. The first non-null match wins, so a name
                // present in two children resolves to the earlier one. Reading Namespaces and
                // BlueprintPolicys here creates their empty collections.
                IAutosarReferrableObject element = this.Namespaces[shortName];
                if (element != null)
                {
                    return element;
                }

                if (Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                element = Annotations[shortName];
                if (element != null)
                {
                    return element;
                }

                if (VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                element = BlueprintPolicys[shortName];
                if (element != null)
                {
                    return element;
                }

                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new factory instance.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        public IBooleanValueVariationPoint CreateIsService()
        {
            // Replaces any existing IsService value with a new factory instance.
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is visited only while CurrentLevel is at most MaxLevel after the
            // increment. For example, with MaxLevel 0 only this object itself is visited.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && BlueprintPolicys.Count > 0)
            {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && IsService != null)
            {
                IsService.AcceptVisitor(visitor, "IsService");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && Namespaces.Count > 0)
            {
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            }

            // Restores the level so that siblings of this object are visited at the same depth.
            visitor.CurrentLevel--;
        }

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field for all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Ieee1722RawDataStreamProducerInterface));
                    _typeDescriptor.XsdName = "IEEE-1722-RAW-DATA-STREAM-PRODUCER-INTERFACE";
                    _typeDescriptor.QualifiedName = @"IEEE1722RawDataStreamProducerInterface";
                    _typeDescriptor.Description = @"This meta-class represents the necessary capabilities for IEEE1722 raw data streaming on the producer side, i.e. the streaming of data that do not undergo any serialization. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = @"RawDataStreamInterfaces";
                    // Inherited properties are reached through the base descriptor chain, so only
                    // the properties added at this level are listed below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"candidate";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722RawDataStreamProducerInterfaceHelper.TypeDescriptor);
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
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so an inherited name takes precedence over the
            // names handled below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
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
            if (propertyName == "ServiceKind")
            {
                found = true;
                // An unset ServiceKind yields null here instead of the exception the getter would
                // throw.
                if (HasServiceKind)
                    return ServiceKind;
                return null;
            }


            found = false;
            return null;
        }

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
                // The collection is cleared and refilled, so the new contents replace the old
                // ones. A value that is not an enumerable of this element type becomes null
                // through the as cast, and calling GetEnumerator on it throws
                // NullReferenceException.
                BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> it2 = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (it2.MoveNext())
                {
                    var obj = it2.Current;
                    BlueprintPolicys.Add(obj);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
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
                // Same replace semantics as BlueprintPolicys: the collection is cleared, then
                // filled from value in enumeration order.
                Namespaces.Clear();
                IEnumerator<ISymbolProps> it11 = (value as IEnumerable<ISymbolProps>).GetEnumerator();
                while (it11.MoveNext())
                {
                    var obj = it11.Current;
                    Namespaces.Add(obj);
                }
                return true;
            }
            if (propertyName == "ServiceKind")
            {
                // Null clears only the flag; the stored enum value is left as it was.
                if (value == null)
                {
                    this.HasServiceKind = false;
                    return true;
                }
                ServiceKind = (ServiceProviderEnum)value;
                return true;
            }


            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The object's own children are deleted first through DeleteChild(null), and the
                // object is marked deleted before it is detached here. AcceptVisitor returns early
                // for deleted objects, so it is no longer visited.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || IsService == objectToBeDeleted)
            {
                IsService = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                Namespaces.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object held by none of the slots above. The object
                // has already been marked deleted by this point.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the order below must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement(
                    "VARIATION-POINT", //local name
                    XmlFormatHelpers.ArNamespaceUrl); //ns
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement(
                    "BLUEPRINT-POLICYS", //local name
                    XmlFormatHelpers.ArNamespaceUrl); //ns
                var it = BlueprintPolicys.GetEnumerator();
                // keepIterating becomes true again only when a MoveNext inside one of the runs
                // succeeds. An empty enumerator never reaches this point because Count was checked
                // above.
                bool keepIterating = it.MoveNext();
                while (keepIterating)
                {
                    keepIterating = false;
                    // Items are written in collection order. Each inner loop consumes a run of
                    // consecutive items of one kind, and the outer loop repeats as long as the
                    // last MoveNext succeeded. For example, a list, single, list sequence is
                    // written as three elements in that order.
                    while (it.Current is IBlueprintPolicyList _item)
                    {
                        xmlWriter.WriteStartElement(
                            "BLUEPRINT-POLICY-LIST", //local name
                            XmlFormatHelpers.ArNamespaceUrl); //ns
                        _item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        keepIterating = it.MoveNext();
                    }
                    while (it.Current is IBlueprintPolicyNotModifiable _item)
                    {
                        xmlWriter.WriteStartElement(
                            "BLUEPRINT-POLICY-NOT-MODIFIABLE", //local name
                            XmlFormatHelpers.ArNamespaceUrl); //ns
                        _item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        keepIterating = it.MoveNext();
                    }
                    while (it.Current is IBlueprintPolicySingle _item)
                    {
                        xmlWriter.WriteStartElement(
                            "BLUEPRINT-POLICY-SINGLE", //local name
                            XmlFormatHelpers.ArNamespaceUrl); //ns
                        _item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        keepIterating = it.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // A null pattern omits the element, while an empty string writes an empty
            // SHORT-NAME-PATTERN element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement(
                    "SHORT-NAME-PATTERN", //local name
                    XmlFormatHelpers.ArNamespaceUrl); //ns
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (IsService != null)
            {
                xmlWriter.WriteStartElement(
                    "IS-SERVICE", //local name
                    XmlFormatHelpers.ArNamespaceUrl); //ns
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement(
                    "NAMESPACES", //local name
                    XmlFormatHelpers.ArNamespaceUrl); //ns
                foreach (SymbolProps _item in Namespaces)
                {
                    xmlWriter.WriteStartElement(
                        "SYMBOL-PROPS", //local name
                        XmlFormatHelpers.ArNamespaceUrl); //ns
                    _item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Written only when a value was assigned, so an unset ServiceKind never reaches the
            // throwing getter.
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement(
                    "SERVICE-KIND", //local name
                    XmlFormatHelpers.ArNamespaceUrl); //ns
                // Enum member names use underscores where the XML value uses hyphens, and reading
                // applies the reverse replacement. For example, a member A_B is written as "A-B".
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements are read first, leaving the reader on the first element that belongs
            // to this type.
            base.ReadElementsFromXml(xmlReader);

            // Child elements are checked in the same fixed order they are written. Each check
            // looks only at the current node, so an element out of this order is not consumed
            // here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property and returns it, so this
                // assignment stores the same instance.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Steps past the node the child's ReadFromXml stopped on, so the next check sees
                // the following sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty element has no separate end tag, so the loop is skipped and the single
                // Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Moves past the closing BLUEPRINT-POLICYS tag, or past the element itself when it
                // was empty.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element. An empty element leaves
                // ShortNamePattern unchanged.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
            {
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
                            Namespaces.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    // ServiceKind is set only when the text parses. Otherwise HasServiceKind keeps
                    // whatever value it had before.
                    if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out ServiceProviderEnum arrvalue, this, "ServiceKind"))
                        ServiceKind = arrvalue;
                }
                // Moves past the end tag, or past the empty element. An empty element leaves
                // ServiceKind unset.
                xmlReader.Read();
            }
        }
    }
}
