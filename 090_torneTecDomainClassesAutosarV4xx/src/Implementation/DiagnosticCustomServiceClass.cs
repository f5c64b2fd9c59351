#pragma warning disable

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DOC = torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This represents the ability to define a custom diagnostic service class
    /// and assign an ID to it. Further configuration is not foreseen from the
    /// point of view of the diagnostic extract and consequently needs to be done
    /// on the level of ECUC.
    /// </summary>
    public class DiagnosticCustomServiceClass : AutosarIdentifiableObject, IDiagnosticCustomServiceClass
    {
        private IVariationPoint _variationPoint;

        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;

        private DiagnosticAccessPermissionValidityEnum _accessPermissionValidity;

        private bool _hasAccessPermissionValidity;

        private string _customServiceId;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DiagnosticCustomServiceClass()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Reference to the parent object.</param>
        public DiagnosticCustomServiceClass(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public DiagnosticCustomServiceClass(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Used to evaluate whether a variation point has to be applied.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                // The variation point is re-parented to this object. Assigning null just detaches
                // the reference and leaves the old object's ParentElement as it was.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Used to assign a custom service class to a certain access permission
        /// class.
        /// </summary>
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            get
            {
                // The reference object is created on first access, so this getter never returns
                // null. As a result, the null checks in AcceptVisitor and WriteElementsAsXml
                // always pass, and a visitor always sees this reference, even when it is unset.
                if (_accessPermissionRef == null)
                {
                    _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }

                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// This is used to describe when the referenced access permission is valid.
        /// </summary>
        public DiagnosticAccessPermissionValidityEnum AccessPermissionValidity
        {
            get
            {
                // The presence flag, not the enum value, decides whether this property is set. The
                // enum's default value alone does not count as set.
                if (!HasAccessPermissionValidity)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticCustomServiceClass.AccessPermissionValidity' failed. A value must be assigned first.");
                }

                return _accessPermissionValidity;
            }

            set
            {
                _accessPermissionValidity = value;
                // Any assignment, including the enum's default member, marks the optional property
                // as present.
                HasAccessPermissionValidity = true;
            }
        }

        /// <summary>
        /// Returns true if the optional property AccessPermissionValidity has a value.
        /// </summary>
        public bool HasAccessPermissionValidity
        {
            get
            {
                return _hasAccessPermissionValidity;
            }

            set
            {
                _hasAccessPermissionValidity = value;
            }
        }

        /// <summary>
        /// This is the ID that is assigned to this custom diagnostic service
        /// class.
        /// </summary>
        public string CustomServiceId
        {
            get
            {
                return _customServiceId;
            }

            set
            {
                // A value that fails the positive-integer facet check is reported to the validator
                // but still stored. Reading a file with an invalid ID therefore keeps the text as
                // found.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CustomServiceId", value));
                }

                _customServiceId = value;
            }
        }

        /// <summary>
        /// Returns an element of an AUTOSAR referrable container-like base class
        /// by its short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <returns>Returns the sub-element.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order, and the first non-null match wins. If
                // two children could resolve the same short name, the one earlier in this order
                // hides the later one.
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (AdminData != null)
                {
                    result = ((IAutosarObject)AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is used without a null check, so it is expected to always exist.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }

                if (VariationPoint != null)
                {
                    result = ((IAutosarObject)VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Creates an object of type VariationPoint and relates it to this object.
        /// </summary>
        /// <returns>Returns VariationPoint object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = DOC.V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Puts the visited object into the stack and allows other objects to be visited.
        /// </summary>
        /// <param name="visitor">The visitor that visits the object.</param>
        /// <param name="role">The object role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Objects marked deleted and everything below them are not visited.
            if (IsDeleted)
            {
                return;
            }

            // The object itself is visited before its children. Children are skipped once
            // CurrentLevel exceeds MaxLevel.
            visitor.Visit(this, role);

            // The depth is raised before the children and lowered again at the end. Both steps
            // must stay paired, or sibling objects would be visited at the wrong depth.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AccessPermissionRef != null))
            {
                ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// The instance of the <see cref="ITypeDescriptor"/> interface for the domain object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then cached in a static field shared
                // by all instances.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticCustomServiceClass));

                    _typeDescriptor.XsdName = "DIAGNOSTIC-CUSTOM-SERVICE-CLASS";
                    _typeDescriptor.QualifiedName = "DiagnosticCustomServiceClass";
                    _typeDescriptor.Description = "This represents the ability to define a custom diagnostic service class and assign an ID to it. Further configuration is not foreseen from the point of view of the diagnostic extract and consequently needs to be done on the level of ECUC.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticCustomServiceClasses";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCustomServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers, so this type
                    // shares the same descriptor instances as those interfaces.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionValidity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCustomServiceClassHelper.TypeDescriptor.PropertyDescriptors["CustomServiceId"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the interface <see cref="ITypeDescriptor"/>
        /// describing the actual type of the object accessed via the interface.
        /// </summary>
        /// <returns>
        /// Returns the type descriptor of the interface <see cref="ITypeDescriptor"/>
        /// describing the actual type of the object accessed via the interface.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">True if the property has been found, otherwise false.</param>
        /// <returns>Returns the value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base lookup runs first. The local names are consulted only if it reports not
            // found.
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

            if (propertyName == "AccessPermissionRef")
            {
                found = true;
                return AccessPermissionRef;
            }

            if (propertyName == "AccessPermissionValidity")
            {
                found = true;
                // The property getter throws when no value is set. Returning null here lets
                // generic property access report "unset" without an exception.
                if (HasAccessPermissionValidity)
                {
                    return AccessPermissionValidity;
                }

                return null;
            }

            if (propertyName == "CustomServiceId")
            {
                found = true;
                return CustomServiceId;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// Returns true if the property value could be set, otherwise returns false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base-class properties take precedence, so a name handled there never reaches the
            // checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "AccessPermissionRef")
            {
                // The reference object is owned and created by this instance. Callers change its
                // target through the reference itself, not by replacing it.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticCustomServiceClass.AccessPermissionRef' is readonly.");
            }

            if (propertyName == "AccessPermissionValidity")
            {
                // Passing null clears the presence flag only. The old enum value stays in the
                // field but cannot be read until a new value is set.
                if (value == null)
                {
                    HasAccessPermissionValidity = false;
                    return true;
                }

                // A non-null value that is not this enum type makes the cast throw an
                // InvalidCastException.
                AccessPermissionValidity = (DiagnosticAccessPermissionValidityEnum)value;
                return true;
            }

            if (propertyName == "CustomServiceId")
            {
                CustomServiceId = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Delete a child object form this object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before it is detached, the child first clears its own children (DeleteChild with
                // null) and is marked deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
            }
            else
            {
                // A non-null object that matches none of the children listed here causes an
                // exception.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Serializes the elements of this instance to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // AccessPermissionRef is never null because the getter creates it on demand. The
            // TargetPath test is what actually stops an unset reference from being written as an
            // empty element.
            if ((AccessPermissionRef != null) && !string.IsNullOrEmpty(AccessPermissionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HasAccessPermissionValidity)
            {
                xmlWriter.WriteStartElement("ACCESS-PERMISSION-VALIDITY", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names cannot contain hyphens, so underscores are turned into the
                // hyphens used in the XML text. For example, member A_B is written as "A-B".
                // ReadElementsFromXml reverses this.
                xmlWriter.WriteString(AccessPermissionValidity.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // The backing field is tested here, so an ID that is null is omitted, while an empty
            // string is still written as an empty element.
            if (_customServiceId != null)
            {
                xmlWriter.WriteStartElement("CUSTOM-SERVICE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(CustomServiceId);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Deserializes the elements of this instance from the given data reader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The elements below are matched in a fixed order, each only when the reader currently
            // sits on it. That order must match the order in WriteElementsAsXml. An element that
            // appears out of that order is not read by these checks.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns VariationPoint, so the outer assignment
                // repeats the same object.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // This moves the reader on after the nested element so the next sibling check
                // starts on a fresh node.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-REF"))
            {
                ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ACCESS-PERMISSION-VALIDITY"))
            {
                // For an empty element such as <X/>, no text is read and the property is left
                // untouched. The Read after the block still moves past the element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-PERMISSION-VALIDITY");
                    DiagnosticAccessPermissionValidityEnum accessPermissionValidityResult;
                    // XML writes enum names with hyphens, but the C# members use underscores, so
                    // the text is converted back first. For example, "A-B" in the file is parsed
                    // as member A_B. This mirrors the Replace in WriteElementsAsXml.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out accessPermissionValidityResult, this, "AccessPermissionValidity"))
                    {
                        // The value is assigned only when parsing succeeds. On failure,
                        // TryParseEnum is handed this object and the property name, and
                        // HasAccessPermissionValidity keeps its earlier state.
                        AccessPermissionValidity = accessPermissionValidityResult;
                    }
                }

                // This advances past the end tag, or past the empty element, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CUSTOM-SERVICE-ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "CUSTOM-SERVICE-ID");
                    // This passes through the property setter, so IDs read from XML run through
                    // the same facet validation.
                    CustomServiceId = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
    }

    /// <summary>
    /// Reference to an object of type <see cref="IDiagnosticCustomServiceClass"/>.
    /// </summary>
    public class DiagnosticCustomServiceClassObjectRef : AutosarObjectRef, IDiagnosticCustomServiceClassObjectRef
    {
        private DiagnosticCustomServiceClassSubtypesEnum _dest;

        private string _blueprintValue;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DiagnosticCustomServiceClassObjectRef()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Reference to the parent object.</param>
        public DiagnosticCustomServiceClassObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The DEST attribute describes the type of the class this object-reference is referring to.
        /// </summary>
        public DiagnosticCustomServiceClassSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }

            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// This optional attribute is used to define object-references suitable
        /// for representing configured references in blueprints of variant handling.
        /// The mechanism for path configuration in blueprints uses this attribute
        /// instead of the original target.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }

            set
            {
                _blueprintValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the target object of type <see cref="IDiagnosticCustomServiceClass"/>,
        /// that is aggregated by this reference instance.
        /// </summary>
        public new IDiagnosticCustomServiceClass Target
        {
            get
            {
                // The target is exposed only while Dest names this class. For any other Dest
                // value, null is returned, even if TargetAsReferrable holds an object.
                if (this.Dest == DiagnosticCustomServiceClassSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_CLASS)
                {
                    return TargetAsReferrable as IDiagnosticCustomServiceClass;
                }

                return null;
            }

            set
            {
                TargetAsReferrable = value;
                // Setting a target also sets Dest, so the getter returns it again. This happens
                // even when null is assigned.
                Dest = DiagnosticCustomServiceClassSubtypesEnum.DIAGNOSTIC_CUSTOM_SERVICE_CLASS;
            }
        }

        /// <summary>
        /// Puts the visited object into the stack and allows other objects to be visited.
        /// </summary>
        /// <param name="visitor">The visitor that visits the object.</param>
        /// <param name="role">The object role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted references are not visited. A reference has no children, so only the object
            // itself is visited.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
        }

        /// <summary>
        /// The instance of the <see cref="ITypeDescriptor"/> interface for the domain object.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticCustomServiceClassObjectRef));

                    _typeDescriptor.XsdName = "DiagnosticCustomServiceClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticCustomServiceClassObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCustomServiceClassObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticCustomServiceClassObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor of the interface <see cref="ITypeDescriptor"/>
        /// describing the actual type of the object accessed via the interface.
        /// </summary>
        /// <returns>
        /// Returns the type descriptor of the interface <see cref="ITypeDescriptor"/>
        /// describing the actual type of the object accessed via the interface.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="found">True if the property has been found, otherwise false.</param>
        /// <returns>Returns the value of the given property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return Dest;
            }
            else if (propertyName == "BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property given by name.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>
        /// Returns true if the property value could be set, otherwise returns false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // A value that is not this enum type makes the cast throw an InvalidCastException.
                Dest = (DiagnosticCustomServiceClassSubtypesEnum)value;
                return true;
            }
            else if (propertyName == "BlueprintValue")
            {
                BlueprintValue = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Serializes the attributes of this instance to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            xmlWriter.WriteStartAttribute("DEST");
            // DEST is always written, even when Dest still holds the enum's default value. The
            // same underscore-to-hyphen mapping as for element enums applies here.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // BLUEPRINT-VALUE is optional and is written only when a value is set. An empty string
            // is still written.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// Deserializes the attributes of this instance from the given data reader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Only the attribute the reader is currently on is handled. Returning early prevents
            // it from also being tested as BLUEPRINT-VALUE.
            if (xmlReader.LocalName == "DEST")
            {
                DiagnosticCustomServiceClassSubtypesEnum destResult;
                // This reverses the hyphen mapping from WriteAttributesAsXml. If parsing fails,
                // Dest keeps its previous value.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out destResult, this, "Dest"))
                {
                    Dest = destResult;
                }

                return;
            }

            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
        }
    }
}
