/*
 * Models an AUTOSAR I-SIGNAL-I-PDU-GROUP element as a mutable object. It holds an optional
 * variation point, an optional communication direction guarded by a separate has-value flag, a
 * communication mode string, and three reference collections that are created lazily. The visitor,
 * deletion, XML writing and XML reading all walk the children in the same relative order, and the
 * reader expects elements in the order the writer emits them. Name-based access through
 * GetPropertyValue and SetPropertyValue first defers to the base class and then maps six property
 * names onto the typed properties. A static type descriptor, built once on first use, describes
 * the type to generic code.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The class extends AutosarIdentifiableObject, so base calls in the constructors, property
    /// access, deletion and XML methods handle the inherited identity and documentation children
    /// before this class handles its own.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Element is named after the related AUTOSAR metamodel element.")]
    [System.Serializable()]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Documentation is not required.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix", Justification = "Class is named after the corresponding AUTOSAR metamodel element.")]
    [System.Xml.Serialization.XmlInclude(typeof(V4xx.Implementation.ISignalIPduGroup))]
    public class ISignalIPduGroup : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, V4xx.IISignalIPduGroup
    {
        /// <summary>
        /// Backing field for the optional variation point; null means absent, and the setter keeps
        /// the child's ParentElement pointing at this group.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Holds the direction value, which is meaningful only while _hasCommunicationDirection is
        /// true; otherwise it keeps whatever was last stored, or the enum's default.
        /// </summary>
        private CommunicationDirectionType _communicationDirection;
        /// <summary>
        /// Presence flag for the direction, because an enum field cannot itself express "not set".
        /// </summary>
        private bool _hasCommunicationDirection;
        /// <summary>
        /// Null means the mode is absent, and WriteElementsAsXml then omits COMMUNICATION-MODE.
        /// </summary>
        private string _communicationMode;
        /// <summary>
        /// Null until the ContainedISignalIPduGroupRefs getter first runs; code should go through
        /// the property, which creates the collection on demand.
        /// </summary>
        private IISignalIPduGroupObjectRefCollection _containedISignalIPduGroupRefs;
        /// <summary>
        /// Lazily created like _containedISignalIPduGroupRefs, through the ISignalIPdus getter.
        /// </summary>
        private IISignalIPduRefConditionalCollection _iSignalIPdus;
        /// <summary>
        /// Lazily created like _containedISignalIPduGroupRefs, through the NmPdus getter.
        /// </summary>
        private INmPduRefConditionalCollection _nmPdus;
        /// <summary>
        /// Shared by every instance and filled on the first TypeDescriptor access, after which the
        /// same descriptor object is returned.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Leaves every field at its default, so the direction is unset and the collections are
        /// built on first access.
        /// </summary>
        public ISignalIPduGroup()
        {
        }

        /// <summary>
        /// Hands the parent to the base class, which owns the parent link.
        /// </summary>
        public ISignalIPduGroup(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Hands the short name to the base class.
        /// </summary>
        public ISignalIPduGroup(string shortName)
            : base(shortName)
        {
        }
        /// <summary>
        /// Exposes the optional variation point, which is serialized as VARIATION-POINT and
        /// searched by the short-name indexer.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Element is named after the related AUTOSAR metamodel element.")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Wrapper properties documentation will not be compiled due to compiler warning 1591.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is assigned before the null check, so assigning null simply clears the
                // variation point.
                _variationPoint = value;
                if (value != null)
                {
                    // Reparents the new variation point onto this group so it can reach its owner.
                    value.ParentElement = this;
                }
            }
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Element is named after the related AUTOSAR metamodel element.")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Wrapper properties documentation will not be compiled due to compiler warning 1591.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This element is an optional property.")]
        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                // Reading an unset direction throws, so callers check HasCommunicationDirection
                // first, as GetPropertyValue and WriteElementsAsXml do.
                if (HasCommunicationDirection == false)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ISignalIPduGroup.CommunicationDirection' failed. A value must be assigned first.");
                }

                return _communicationDirection;
            }

            set
            {
                // Any assigned value, including the enum's default, counts as present, because the
                // flag is raised right after.
                _communicationDirection = value;
                HasCommunicationDirection = true;
            }
        }

        /// <summary>
        /// Controls whether the direction counts as present; it is XmlIgnore'd because presence is
        /// expressed by whether COMMUNICATION-DIRECTION appears at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Internal code is not required.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public bool HasCommunicationDirection
        {
            get
            {
                return _hasCommunicationDirection;
            }

            set
            {
                // Setting false hides the direction without resetting _communicationDirection, so
                // setting true again brings back the old value, or the enum's default if none was
                // ever assigned.
                _hasCommunicationDirection = value;
            }
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Element is named after the related AUTOSAR metamodel element.")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Wrapper properties documentation will not be compiled due to compiler warning 1591.")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "This element is optional.")]
        public string CommunicationMode
        {
            // Returns null when no mode has been set.
            get
            {
                return _communicationMode;
            }

            set
            {
                _communicationMode = value;
            }
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Element is named after the related AUTOSAR metamodel element.")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Wrapper properties documentation will not be compiled due to compiler warning 1591.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        public IISignalIPduGroupObjectRefCollection ContainedISignalIPduGroupRefs
        {
            get
            {
				// Creates the collection with this group as owner on first access and caches it,
				// so the getter never returns null. Even a read of Count, as in AcceptVisitor or
				// WriteElementsAsXml, allocates it.
				return _containedISignalIPduGroupRefs = _containedISignalIPduGroupRefs ?? new ISignalIPduGroupObjectRefCollection(this);
            }
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Element is named after the related AUTOSAR metamodel element.")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Wrapper properties documentation will not be compiled due to compiler warning 1591.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        public IISignalIPduRefConditionalCollection ISignalIPdus
        {
            get
            {
				// Same lazy creation as ContainedISignalIPduGroupRefs; the indexer, visitor,
				// deletion and writer all trigger it.
				return _iSignalIPdus = _iSignalIPdus ?? new ISignalIPduRefConditionalCollection(this);
            }
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Element is named after the related AUTOSAR metamodel element.")]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1623:PropertySummaryDocumentationMustMatchAccessors", Justification = "Wrapper properties documentation will not be compiled due to compiler warning 1591.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        public INmPduRefConditionalCollection NmPdus
        {
            get
            {
				// Same lazy creation as ContainedISignalIPduGroupRefs; the indexer, visitor,
				// deletion and writer all trigger it.
				return _nmPdus = _nmPdus ?? new NmPduRefConditionalCollection(this);
            }
        }
        /// <summary>
        /// Resolves a short name to a referrable child by asking each child holder in turn and
        /// returning the first non-null hit. The order is Desc, AdminData, Introduction,
        /// Annotations, VariationPoint, ISignalIPdus, then NmPdus. ContainedISignalIPduGroupRefs is
        /// not searched.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Search in: Desc 
                if (null != Desc)
                {
                    // Optional holders are null-checked first because they may be unset.
                    IAutosarReferrableObject element = null;
                    element = Desc[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                // Search in: AdminData 
                if (null != AdminData)
                {
                    IAutosarReferrableObject element = null;
                    element = AdminData[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                // Search in: Introduction 
                if (null != Introduction)
                {
                    IAutosarReferrableObject element = null;
                    element = Introduction[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                {
                    // Annotations is indexed without a null check, unlike the optional holders
                    // above.
                    IAutosarReferrableObject element = Annotations[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                // Search in: VariationPoint 
                if (null != VariationPoint)
                {
                    // Only searched when a variation point is present.
                    IAutosarReferrableObject element = null;
                    element = VariationPoint[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                // Search in: ISignalIPdus (IISignalIPduRefConditional) 
                {
                    // Reading ISignalIPdus here creates the collection if it did not exist yet.
                    IAutosarReferrableObject element = ISignalIPdus[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                // Search in: NmPdus (INmPduRefConditional) 
                {
                    // NmPdus is the last place searched, so a name matched earlier hides any match
                    // here.
                    IAutosarReferrableObject element = NmPdus[shortName];
                    if (null != element)
                    {
                        return element;
                    }
                }

                // No holder knew the name.
                return null;
            }
        }
        /// <summary>
        /// Always builds a fresh variation point through the factory and assigns it through the
        /// setter, so its parent is set. Any existing variation point is replaced.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Parameter is named after the related AUTOSAR metamodel element.")]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is neither visited nor descends into its children.
            if (IsDeleted)
            {
                return;
            }

            // The group itself is visited before its children, passing the role it was given.
            visitor.Visit(this, role);
            // The depth rises by one for the children. Each child is visited only while
            // CurrentLevel is at most MaxLevel. For example, with CurrentLevel 0 on entry and
            // MaxLevel 0, the level becomes 1, every check fails, and only this group is visited.
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor never sees an empty role.
                if (this.ShortNameFragments.Count > 0)
                {
                    (this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Single-valued children are visited only when set, each tagged with its property
                // name as the role.
                if (null != this.LongName)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != this.Desc)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != this.AdminData)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != this.Introduction)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Annotations is visited only when it holds at least one entry.
                if (this.Annotations.Count > 0)
                {
                    (this.Annotations).AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (null != this.VariationPoint)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count creates the collection lazily before testing it.
                if (this.ContainedISignalIPduGroupRefs.Count > 0)
                {
                    (this.ContainedISignalIPduGroupRefs).AcceptVisitor(visitor, "ContainedISignalIPduGroupRefs");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Visited only when the collection holds at least one entry.
                if (this.ISignalIPdus.Count > 0)
                {
                    (this.ISignalIPdus).AcceptVisitor(visitor, "ISignalIPdus");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Visited only when the collection holds at least one entry.
                if (this.NmPdus.Count > 0)
                {
                    (this.NmPdus).AcceptVisitor(visitor, "NmPdus");
                }
            }

            // Undoes the increment above so the caller's remaining siblings are compared at the
            // same depth; this is reached on every path that passed the IsDeleted check.
            visitor.CurrentLevel -= 1;
        }
		
		/// <summary>
		/// Describes the type for generic code. It holds the XML element name, the base descriptor,
		/// the realized interfaces and the descriptors of the six own properties. It is built once
		/// and then cached in _typeDescriptor.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ( _typeDescriptor == null)
                {
                    // The descriptor is created for the concrete implementation type.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(V4xx.Implementation.ISignalIPduGroup));
                    // Matches the element name of this object in the XML.
                    _typeDescriptor.XsdName = @"I-SIGNAL-I-PDU-GROUP";
                    _typeDescriptor.QualifiedName = "ISignalIPduGroup";
                    _typeDescriptor.Description = "The AUTOSAR COM Layer is able to start and to stop sending and receiving configurable groups of I-Pdus during runtime. An ISignalIPduGroup contains either ISignalIPdus or ISignalIPduGroups.";
                    _typeDescriptor.RecommendedPackage = "ISignaliPduGroup";
                    // Chains to the base descriptor, so inherited properties are found there
                    // rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Lists every interface the type realizes, each through its helper's own
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IISignalIPduGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the helper descriptors and
                    // shared, not rebuilt. VariationPoint comes from IHasVariationPointHelper and
                    // the other five from IISignalIPduGroupHelper, so each key must exist there.
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IISignalIPduGroupHelper.TypeDescriptor.PropertyDescriptors["CommunicationDirection"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IISignalIPduGroupHelper.TypeDescriptor.PropertyDescriptors["CommunicationMode"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IISignalIPduGroupHelper.TypeDescriptor.PropertyDescriptors["ContainedISignalIPduGroupRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IISignalIPduGroupHelper.TypeDescriptor.PropertyDescriptors["ISignalIPdus"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IISignalIPduGroupHelper.TypeDescriptor.PropertyDescriptors["NmPdus"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance access to the shared static descriptor, used where only an object is at hand.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
		
        /// <summary>
        /// Looks up a property by exact, case-sensitive name. The base class goes first; if it
        /// reports found, its value wins. Otherwise the six own names are matched, and the found
        /// flag tells a known property holding null apart from an unknown name.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Get property value from the properties of the base classes.
            object value = base.GetPropertyValue(propertyName, ref found);
            // An inherited property of the same name is answered by the base class and never
            // reaches the checks below.
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                // May be null when no variation point is set.
                return VariationPoint;
            }
            else if (propertyName == "CommunicationDirection")
            {
                found = true;
                // Checking the flag first avoids the getter's exception; an unset direction is
                // reported as found with a null value.
                if (HasCommunicationDirection)
                {
                    // The enum is returned boxed as object.
                    return CommunicationDirection;
                }
                else
                {
                    return null;
                }
            }
            else if (propertyName == "CommunicationMode")
            {
                found = true;
                return CommunicationMode;
            }
            else if (propertyName == "ContainedISignalIPduGroupRefs")
            {
                found = true;
                // The live collection is returned, created if needed, so changes to it affect this
                // group.
                return ContainedISignalIPduGroupRefs;
            }
            else if (propertyName == "ISignalIPdus")
            {
                found = true;
                return ISignalIPdus;
            }
            else if (propertyName == "NmPdus")
            {
                found = true;
                return NmPdus;
            }

            // Unknown name: the caller learns it is not a property of this type.
            found = false;

            return null;
        }

        /// <summary>
        /// Sets a property by exact name and returns true when the name was handled. The base class
        /// gets the first chance. Collection properties are replaced wholesale: cleared, then
        /// refilled from the given sequence.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handled an inherited property, so nothing here runs.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The as-cast turns a value of any other type into null, which clears the
                // variation point.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            else if (propertyName == "CommunicationDirection")
            {
                // Null marks the direction absent and leaves the stored enum value as it was.
                if (value == null)
                {
                    HasCommunicationDirection = false;
                    return true;
                }

                // The value must be a boxed CommunicationDirectionType; the setter also raises the
                // presence flag.
                CommunicationDirection = (CommunicationDirectionType)value;
                return true;
            }
            else if (propertyName == "CommunicationMode")
            {
                // A non-string value becomes null through the as-cast, which clears the mode.
                CommunicationMode = value as string;
                return true;
            }
            else if (propertyName == "ContainedISignalIPduGroupRefs")
            {
                // The value must be a non-null sequence of IISignalIPduGroupObjectRef, and the
                // collection is emptied before the items are added.
                ContainedISignalIPduGroupRefs.Clear();
                foreach (V4xx.IISignalIPduGroupObjectRef item in value as System.Collections.Generic.IEnumerable<V4xx.IISignalIPduGroupObjectRef>)
                {
                    ContainedISignalIPduGroupRefs.Add(item);
                }
                return true;
            }
            else if (propertyName == "ISignalIPdus")
            {
                // Same replace-all rule, with a sequence of IISignalIPduRefConditional.
                ISignalIPdus.Clear();
                foreach (V4xx.IISignalIPduRefConditional item in value as System.Collections.Generic.IEnumerable<V4xx.IISignalIPduRefConditional>)
                {
                    ISignalIPdus.Add(item);
                }
                return true;
            }

            else if (propertyName == "NmPdus")
            {
                // Same replace-all rule, with a sequence of INmPduRefConditional.
                NmPdus.Clear();
                foreach (V4xx.INmPduRefConditional item in value as System.Collections.Generic.IEnumerable<V4xx.INmPduRefConditional>)
                {
                    NmPdus.Add(item);
                }
                return true;
            }

            // No own or inherited property has this name.
            return false;
        }

        /// <summary>
        /// Removes one child, or every child when given null. A non-null child first empties its
        /// own subtree through DeleteChild(null) and is flagged IsDeleted. It is then detached from
        /// the first slot that holds it, checked in the same order AcceptVisitor uses.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Passing null makes the child clear all of its own children in turn.
                objectToBeDeleted.DeleteChild(null);
                // The flag makes the child's AcceptVisitor return at once.
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (ShortNameFragments).DeleteChild(objectToBeDeleted);
                // Stops at the first slot that held the child, so later slots are not touched.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                // Single-valued slots are cleared by assigning null.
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
                (Annotations).DeleteChild(objectToBeDeleted);
                // Collection slots delegate removal to the collection's own DeleteChild.
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                // Goes through the setter, which accepts null and clears the variation point.
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ContainedISignalIPduGroupRefs.Contains(objectToBeDeleted as IISignalIPduGroupObjectRef))
            {
                (ContainedISignalIPduGroupRefs).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || ISignalIPdus.Contains(objectToBeDeleted as IISignalIPduRefConditional))
            {
                (ISignalIPdus).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || NmPdus.Contains(objectToBeDeleted as INmPduRefConditional))
            {
                (NmPdus).DeleteChild(objectToBeDeleted);
                // The last slot returns unconditionally, so a null argument never reaches the
                // exception.
                return;
            }

            // Reached only for a non-null object found in no slot; by this point it has already
            // been emptied and flagged IsDeleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes this group's child elements after the base class's elements, in the AUTOSAR
        /// namespace. Absent optional values and empty collections are omitted entirely. Each
        /// collection is wrapped in a plural element with one singular element per item.
        /// ReadElementsFromXml expects the same order.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1616", Justification = "Documentation will be provided by helper method WriteElementsAsXml.")]
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Write elements of the base class.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                // The wrapper element is written here and the variation point writes its own
                // content inside it.
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Presence comes from the flag, and the value is written as the enum member's name
            // from ToString.
            if (HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }

            // Tests the field directly; an empty string is not null, so it still produces the
            // element.
            if (_communicationMode != null)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-MODE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.CommunicationMode);
                xmlWriter.WriteEndElement();
            }

            // Reading Count creates the collection if needed; an empty collection writes no
            // wrapper at all.
            if (ContainedISignalIPduGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                foreach (V4xx.IISignalIPduGroupObjectRef item in this.ContainedISignalIPduGroupRefs)
                {
                    xmlWriter.WriteStartElement("CONTAINED-I-SIGNAL-I-PDU-GROUP-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (ISignalIPdus.Count > 0)
            {
                xmlWriter.WriteStartElement("I-SIGNAL-I-PDUS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable is the concrete ISignalIPduRefConditional class, so every item
                // must be an instance of that class.
                foreach (V4xx.Implementation.ISignalIPduRefConditional item in this.ISignalIPdus)
                {
                    xmlWriter.WriteStartElement("I-SIGNAL-I-PDU-REF-CONDITIONAL", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (NmPdus.Count > 0)
            {
                xmlWriter.WriteStartElement("NM-PDUS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable is the concrete NmPduRefConditional class, so every item must
                // be an instance of that class.
                foreach (V4xx.Implementation.NmPduRefConditional item in this.NmPdus)
                {
                    xmlWriter.WriteStartElement("NM-PDU-REF-CONDITIONAL", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this group's child elements after the base class has consumed its own. Each block
        /// acts only when the reader sits on the expected element, so every element is optional but
        /// must appear in the writer's order. After each block the reader is advanced past that
        /// element, ready for the next test.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1616", Justification = "Documentation will be provided by helper method ReadElementsFromXml.")]
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Read elements of the base class.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creates a fresh, parented variation point; ReadFromXml fills it, and Read steps
                // past its end.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
            {
                // An empty COMMUNICATION-DIRECTION element leaves the direction unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-DIRECTION");
                    CommunicationDirectionType value;
                    // Only a successful parse assigns the value and raises the presence flag;
                    // otherwise the direction stays as it was.
                    if (torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.TryParseEnum<CommunicationDirectionType>(xmlReader.ReadContentAsString(), out value, this, "CommunicationDirection"))
                    {
                        this.CommunicationDirection = value;
                    }

                }

                // Steps past the end tag, or past the element itself when it was empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "COMMUNICATION-MODE");
                    // ReadContentAsString consumes the text and stops on the end tag, which the
                    // Read below then passes.
                    this.CommunicationMode = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves inside the wrapper. The loop adds one child per
                    // CONTAINED-I-SIGNAL-I-PDU-GROUP-REF element, passes any other node to
                    // HandleUnexpectedXmlNode, and stops on the wrapper's end tag.
                    xmlReader.Read();
                    // Expect CONTAINED-I-SIGNAL-I-PDU-GROUP-REF element.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-SIGNAL-I-PDU-GROUP-REF")
                        {
                            // AddNew places the item in the collection before its content is read.
                            V4xx.IISignalIPduGroupObjectRef newChild = ContainedISignalIPduGroupRefs.AddNew();
                            newChild.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS");
                        }
                    }
                }

                // Steps past the wrapper's end tag, or past the wrapper itself when it was empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves inside the wrapper. The loop adds one child per
                    // I-SIGNAL-I-PDU-REF-CONDITIONAL element, passes any other node to
                    // HandleUnexpectedXmlNode, and stops on the wrapper's end tag.
                    xmlReader.Read();
                    // Expect I-SIGNAL-I-PDU-REF-CONDITIONAL element.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDU-REF-CONDITIONAL")
                        {
                            // AddNew places the item in the collection before its content is read.
                            V4xx.IISignalIPduRefConditional newChild = ISignalIPdus.AddNew();
                            newChild.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "I-SIGNAL-I-PDUS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "I-SIGNAL-I-PDUS");
                        }
                    }
                }

                // Steps past the I-SIGNAL-I-PDUS end tag, or past the element itself when it was
                // empty.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-PDUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves inside the wrapper. The loop adds one child per NM-PDU-REF-CONDITIONAL
                    // element, passes any other node to HandleUnexpectedXmlNode, and stops on the
                    // wrapper's end tag.
                    xmlReader.Read();
                    // Expect NM-PDU-REF-CONDITIONAL element.
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NM-PDU-REF-CONDITIONAL")
                        {
                            // AddNew places the item in the collection before its content is read.
                            V4xx.INmPduRefConditional newChild = NmPdus.AddNew();
                            newChild.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "NM-PDUS")
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NM-PDUS");
                        }
                    }
                }

                // Leaves the reader on the node after NM-PDUS for the caller to continue.
                xmlReader.Read();
            }
        }
    }
}
