/*
 * Represents one rough stack-usage estimate node in an AUTOSAR model tree. It holds two lazily
 * created references (executable entity, hardware element), three optional owned children
 * (hardware configuration, software context, variation point) and a memory consumption string. It
 * plugs into the shared model machinery: short-name lookup, depth-limited visitor traversal,
 * reflective property access by name, child deletion, and XML round-tripping. Owned children are
 * re-parented to this object whenever they are assigned. ReadElementsFromXml accepts child
 * elements only in the fixed order WriteElementsAsXml emits them, because each element name is
 * checked once, in sequence.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Rough estimation of the stack usage.
    /// </summary>
    public class RoughEstimateStackUsage : AutosarIdentifiableObject, IRoughEstimateStackUsage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RoughEstimateStackUsage()
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent object</param>
        public RoughEstimateStackUsage(IAutosarObjectBase parent) : base(parent)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="shortName">Short name</param>
        public RoughEstimateStackUsage(string shortName) : base(shortName)
        { }

        #endregion

        #region Properties

        #region IStackUsage

        /// <summary>
        /// The reference object is created on first access, with this object passed to its
        /// constructor, so the getter never returns null. Whether it is written to XML therefore
        /// depends only on its TargetPath.
        /// </summary>
        public IExecutableEntityObjectRef ExecutableEntityRef
        {
            get
            {
                if (_executableEntityRef == null)
                {
                    _executableEntityRef = new ExecutableEntityObjectRef(this);
                }
                return _executableEntityRef;
            }
        }
        private IExecutableEntityObjectRef _executableEntityRef;

        /// <summary>
        /// Owned child. The setter stores the value and, when it is non-null, sets its
        /// ParentElement to this object, so the child always points back to its container.
        /// Assigning null just empties the slot.
        /// </summary>
        public IHardwareConfiguration HardwareConfiguration
        {
            get { return _hardwareConfiguration; }
            set
            {
                _hardwareConfiguration = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IHardwareConfiguration _hardwareConfiguration;

        /// <summary>
        /// Same lazy pattern as ExecutableEntityRef: built on first read, with no setter, which is
        /// why SetPropertyValue treats it as read-only.
        /// </summary>
        public IHwElementObjectRef HwElementRef
        {
            get
            {
                if (_hwElementRef == null)
                {
                    _hwElementRef = new HwElementObjectRef(this);
                }
                return _hwElementRef;
            }
        }
        private IHwElementObjectRef _hwElementRef;

        /// <summary>
        /// Owned child. It is re-parented to this object on assignment, exactly like
        /// HardwareConfiguration.
        /// </summary>
        public ISoftwareContext SoftwareContext
        {
            get { return _softwareContext; }
            set
            {
                _softwareContext = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private ISoftwareContext _softwareContext;

        #endregion

        #region IHasVariationPoint

        /// <summary>
        /// Owned child. It is re-parented on assignment, and it is also searched last by the
        /// short-name indexer.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        private IVariationPoint _variationPoint;

        #endregion

        #region IRoughEstimateStackUsage

        /// <summary>
        /// Kept as a string rather than a number. The setter validates with
        /// CheckPositiveIntegerFacets. On failure it submits a pattern-constraint message to the
        /// validator but still stores the value, so invalid text is reported rather than rejected.
        /// </summary>
        public string MemoryConsumption
        {
            get { return _memoryConsumption; }
            set
            {
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MemoryConsumption", value, null));
                }

                _memoryConsumption = value;
            }
        }
        private string _memoryConsumption;

        #endregion

        #endregion

        #region Overridden by AutosarObject

        /// <summary>
        /// Resolves a short name by asking Desc, AdminData, Introduction, Annotations and
        /// VariationPoint in that order and returning the first non-null hit.
        /// HardwareConfiguration, SoftwareContext and the two references are not searched.
        /// Annotations is the only member read without a null check. Returns null when nothing
        /// matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject objFound;

                if (Desc != null)
                {
                    objFound = Desc[shortName];
                    if (objFound != null)
                        return objFound;
                }

                if (AdminData != null)
                {
                    objFound = AdminData[shortName];
                    if (objFound != null)
                        return objFound;
                }

                if (Introduction != null)
                {
                    objFound = Introduction[shortName];
                    if (objFound != null)
                        return objFound;
                }

                objFound = Annotations[shortName];
                if (objFound != null)
                    return objFound;

                if (VariationPoint != null)
                {
                    objFound = VariationPoint[shortName];
                    if (objFound != null)
                        return objFound;
                }

                return null;
            }
        }

        #endregion

        #region Composite references

        /// <summary>
        /// Replaces any existing hardware configuration with a fresh factory instance. Assigning it
        /// through the property parents it to this object, and the method returns that same
        /// instance.
        /// </summary>
        public IHardwareConfiguration CreateHardwareConfiguration()
        {
            HardwareConfiguration = V4xxMain.Factory.CreateHardwareConfiguration();
            return HardwareConfiguration;
        }

        /// <summary>
        /// Replaces the software context with a new, re-parented factory instance and returns it.
        /// </summary>
        public ISoftwareContext CreateSoftwareContext()
        {
            SoftwareContext = V4xxMain.Factory.CreateSoftwareContext();
            return SoftwareContext;
        }

        /// <summary>
        /// Replaces the variation point with a new, re-parented factory instance and returns it.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

        #region Visitor

        /// <summary>
        /// A deleted node and its whole subtree are skipped. Otherwise the visitor sees this node
        /// first, then each present child in a fixed order, with the role string naming the member.
        /// Children are visited only while the incremented CurrentLevel stays within MaxLevel. For
        /// example, entering with CurrentLevel 0 and MaxLevel 0 raises the level to 1; since 1
        /// &lt;= 0 is false, no child is visited and only this node is reported.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel++;

            // Collections are visited only when non-empty. The explicit ICollection cast is used
            // to read Count.
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                ((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Count > 0)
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }

            // ExecutableEntityRef is created lazily, so this condition reduces to the depth check.
            // Visiting it may therefore create the reference object.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ExecutableEntityRef != null)
            {
                ExecutableEntityRef.AcceptVisitor(visitor, "ExecutableEntityRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && HardwareConfiguration != null)
            {
                HardwareConfiguration.AcceptVisitor(visitor, "HardwareConfiguration");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && HwElementRef != null)
            {
                HwElementRef.AcceptVisitor(visitor, "HwElementRef");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && SoftwareContext != null)
            {
                SoftwareContext.AcceptVisitor(visitor, "SoftwareContext");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level raised above, so the caller's next sibling is visited at the same
            // depth as this node.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObject

        /// <summary>
        /// Built once on first access and then cached in the static field. It describes the XSD
        /// element name, the base type and the realized interfaces. Its property descriptors are
        /// taken by name from the interface helpers' descriptors rather than defined here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(RoughEstimateStackUsage))
                    {
                        XsdName = "ROUGH-ESTIMATE-STACK-USAGE",
                        QualifiedName = "RoughEstimateStackUsage",
                        Description = "Rough estimation of the stack usage.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid",
                    };

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRoughEstimateStackUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStackUsageHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // These property descriptors are added in the same order that
                    // WriteElementsAsXml emits the elements: ExecutableEntityRef,
                    // HardwareConfiguration, HwElementRef, SoftwareContext, VariationPoint,
                    // MemoryConsumption.
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["ExecutableEntityRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["HardwareConfiguration"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["HwElementRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IStackUsageHelper.TypeDescriptor.PropertyDescriptors["SoftwareContext"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IRoughEstimateStackUsageHelper.TypeDescriptor.PropertyDescriptors["MemoryConsumption"]);
                }

                return _typeDescriptor;
            }
        }
        private static ITypeDescriptor _typeDescriptor;

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Inherited properties are resolved by the base class first. The found flag separates a
        /// known property whose value is null (found true, null returned) from an unknown name
        /// (found false, null returned).
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object value = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return value;
            }

            if (propertyName == "ExecutableEntityRef")
            {
                found = true;
                return ExecutableEntityRef;
            }

            if (propertyName == "HardwareConfiguration")
            {
                found = true;
                return HardwareConfiguration;
            }

            if (propertyName == "HwElementRef")
            {
                found = true;
                return HwElementRef;
            }

            if (propertyName == "SoftwareContext")
            {
                found = true;
                return SoftwareContext;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            if (propertyName == "MemoryConsumption")
            {
                found = true;
                return MemoryConsumption;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// The base class gets the first chance to handle the name. The value is converted with
        /// "as", so a value of the wrong type becomes null: the property is cleared and true is
        /// still returned. An unknown name returns false so the caller can report it.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                // The two references have only getters. Writing them by name throws instead of
                // replacing the lazily created reference object.
                case "ExecutableEntityRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'RoughEstimateStackUsage.ExecutableEntityRef' is readonly.");
                case "HardwareConfiguration":
                    HardwareConfiguration = value as IHardwareConfiguration;
                    return true;
                case "HwElementRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'RoughEstimateStackUsage.HwElementRef' is readonly.");
                case "SoftwareContext":
                    SoftwareContext = value as ISoftwareContext;
                    return true;
                case "VariationPoint":
                    VariationPoint = value as IVariationPoint;
                    return true;
                case "MemoryConsumption":
                    MemoryConsumption = value as string;
                    return true;
            }

            return false;
        }

        #region Delete child element

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // Before the child is detached, its own children are deleted recursively
            // (DeleteChild(null)) and it is flagged IsDeleted. This flag is what makes
            // AcceptVisitor skip a node.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a non-null argument, the first member holding that object is cleared and the
            // method returns. With null, no branch returns early, so every member is cleared in
            // turn. The two references are never cleared here.
            if (objectToBeDeleted == null || ((System.Collections.Generic.ICollection<IShortNameFragment>)ShortNameFragments).Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                ((System.Collections.Generic.ICollection<IAnnotation>)Annotations).Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                ReferenceEquals(HardwareConfiguration, objectToBeDeleted))
            {
                HardwareConfiguration = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null ||
                ReferenceEquals(SoftwareContext, objectToBeDeleted))
            {
                SoftwareContext = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last member, so it returns unconditionally. The null-argument path ends
            // here and never reaches the throw below.
            if (objectToBeDeleted == null ||
                ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }
            // Reached only when a non-null object is held by none of the members checked above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat

        /// <summary>
        /// Base elements are written first, then this type's elements in a fixed order that
        /// ReadElementsFromXml depends on. References are written only when their TargetPath is
        /// non-empty. Owned children and MemoryConsumption are written whenever they are non-null,
        /// so an empty MemoryConsumption string produces an empty element.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (ExecutableEntityRef != null &&
                !string.IsNullOrEmpty(ExecutableEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)ExecutableEntityRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HardwareConfiguration != null)
            {
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HardwareConfiguration).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HwElementRef != null &&
                !string.IsNullOrEmpty(HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HwElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)SoftwareContext).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_memoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MEMORY-CONSUMPTION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MemoryConsumption);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The base class reads the inherited elements first. After that, each optional element is
        /// recognised only if it is the current node when its check runs. An element that appears
        /// out of the write order is left unread by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXECUTABLE-ENTITY-REF"))
            {
                ((IXmlFormat)ExecutableEntityRef).ReadFromXml(xmlReader);
                // Advances past the node on which the child's ReadFromXml stopped, so the next
                // check sees the following element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HARDWARE-CONFIGURATION"))
            {
                // A fresh, parented instance is created before its content is parsed. Any earlier
                // hardware configuration is replaced.
                HardwareConfiguration = CreateHardwareConfiguration();
                ((IXmlFormat)HardwareConfiguration).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-ELEMENT-REF"))
            {
                ((IXmlFormat)HwElementRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SOFTWARE-CONTEXT"))
            {
                // Same pattern as HardwareConfiguration: a new, parented software context receives
                // the parsed content.
                SoftwareContext = CreateSoftwareContext();
                ((IXmlFormat)SoftwareContext).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A new, parented variation point is created and then filled from the reader.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MEMORY-CONSUMPTION"))
            {
                // For an empty element such as <MEMORY-CONSUMPTION/>, the stored value is left
                // unchanged. Otherwise the reader steps onto the content, CheckTextNode inspects
                // it, and the text is read up to the end tag. Assigning through the property runs
                // the positive-integer check on the parsed text.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MEMORY-CONSUMPTION");
                    MemoryConsumption = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element itself, to finish this
                // element.
                xmlReader.Read();
            }
        }
        #endregion

        #endregion
    }
}
