/*
 * DiagnosticDataElement models one piece of diagnostic data. It holds an optional array-size
 * semantics enum backed by a presence flag, two size values kept as strings, and two child objects
 * whose setters make this element their parent. The same fixed order of elements is repeated in
 * several places: the name lookup, the visitor walk, DeleteChild, and XML writing and reading. The
 * reader only accepts elements in the order the writer emits them, so a change to one sequence
 * usually needs the same change in the others. Get/SetPropertyValue and the XML methods first let
 * the base class handle inherited properties and elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    public class DiagnosticDataElement : AutosarIdentifiableObject, IDiagnosticDataElement, IDiagnosticServiceMappingDiagTarget, IHasVariationPoint
    {
        #region Fields
        /// <summary>
        /// Holds meaning only while _hasArraySizeSemantics is true; the enum itself cannot express
        /// "not set".
        /// </summary>
        private ArraySizeSemanticsEnum _arraySizeSemantics;

        private bool _hasArraySizeSemantics;

        /// <summary>
        /// Kept as text rather than a number, and may hold a value that failed the positive-integer
        /// check, because the setter only reports failures.
        /// </summary>
        private string _maxNumberOfElements;

        private string _scalingInfoSize;

        private ISwDataDefProps _swDataDefProps;

        private IVariationPoint _variationPoint;

        /// <summary>
        /// Built on the first read of TypeDescriptor and then shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        public DiagnosticDataElement() : base()
        {
        }

        public DiagnosticDataElement(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticDataElement(string shortName) : base(shortName)
        {
        }
        #endregion

        #region Properties - Implementation of IDiagnosticDataElement
        /// <summary>
        /// The getter throws AutosarPropertyValueNotSetException until a value is assigned, so
        /// readers such as GetPropertyValue and WriteElementsAsXml test HasArraySizeSemantics
        /// first; assigning any value also raises the flag.
        /// </summary>
        public ArraySizeSemanticsEnum ArraySizeSemantics
        {
            get
            {
                if (!this.HasArraySizeSemantics)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDataElement.ArraySizeSemantics' failed. A value must be assigned first.");
                }
                else
                {
                    return this._arraySizeSemantics;
                }
            }

            set
            {
                this._arraySizeSemantics = value;
                this.HasArraySizeSemantics = true;
            }
        }

        /// <summary>
        /// Setting this to false hides the value without resetting _arraySizeSemantics, so setting
        /// it back to true makes the earlier enum readable again.
        /// </summary>
        public bool HasArraySizeSemantics
        {
            get
            {
                return this._hasArraySizeSemantics;
            }

            set
            {
                this._hasArraySizeSemantics = value;
            }
        }

        public string MaxNumberOfElements
        {
            get
            {
                return _maxNumberOfElements;
            }

            set
            {
                // A value that fails the positive-integer check does not block the assignment: a
                // pattern-constraint message goes to the validator and the value is still stored
                // on the next line.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                    FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "MaxNumberOfElements", value, null));
                }
                _maxNumberOfElements = value;
            }
        }

        public string ScalingInfoSize
        {
            get
            {
                return _scalingInfoSize;
            }

            set
            {
                // Same rule as MaxNumberOfElements: the failure is reported with the property name
                // "ScalingInfoSize" and the value is kept anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                    FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ScalingInfoSize", value, null));
                }
                _scalingInfoSize = value;
            }
        }

        public ISwDataDefProps SwDataDefProps
        {
            get
            {
                return this._swDataDefProps;
            }

            // The new child gets this element as its ParentElement; a child that is replaced keeps
            // whatever ParentElement it already had.
            set
            {
                this._swDataDefProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            // Reparents the assigned variation point to this element, in the same way as
            // SwDataDefProps.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Properties - Implementation of IAbstractRequestScope
        /// <summary>
        /// Searches the children for a referrable with the given short name in a fixed order: Desc,
        /// AdminData, Introduction, Annotations, SwDataDefProps, VariationPoint. The first non-null
        /// hit wins, and null means no match. ShortNameFragments and LongName are not searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                if (this.Desc != null)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)this.Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.AdminData != null)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)this.AdminData)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.Introduction != null)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)this.Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                {
                    // Annotations is indexed with no null check, unlike the other children, so
                    // this code expects the collection always to exist.
                    IAutosarReferrableObject result = this.Annotations[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.SwDataDefProps != null)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)this.SwDataDefProps)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (this.VariationPoint != null)
                {
                    IAutosarReferrableObject result = ((IAutosarObject)this.VariationPoint)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }
        #endregion

        #region Methods - Implementation of IDiagnosticDataElement
        /// <summary>
        /// Replaces any existing SwDataDefProps with a fresh factory object, which the setter
        /// reparents to this element, and returns it.
        /// </summary>
        public ISwDataDefProps CreateSwDataDefProps()
        {
            this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
            return this.SwDataDefProps;
        }

        /// <summary>
        /// Replaces any existing VariationPoint with a new factory instance, which the setter
        /// reparents, and returns it.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Methods - Implementation of IAutosarObject
        /// <summary>
        /// Walks the tree pre-order: this element is visited first, then each present child under a
        /// role named after its property. Deleted elements are skipped together with their whole
        /// subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered after them, so children are
            // visited only while the raised level stays within MaxLevel. For example, with
            // CurrentLevel 0 and MaxLevel 0 the level becomes 1 > 0, and only this element is
            // visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)this.ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                ((IAutosarObjectBase)this.LongName).AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                ((IAutosarObjectBase)this.Desc).AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                ((IAutosarObjectBase)this.Introduction).AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                ((IAutosarObjectBase)this.Annotations).AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null)
            {
                ((IAutosarObjectBase)this.SwDataDefProps).AcceptVisitor(visitor, "SwDataDefProps");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region Type descriptor
        /// <summary>
        /// Hides the base class's static descriptor. It chains to AutosarIdentifiableObject's
        /// descriptor for inherited members and adds only this class's five properties, taken by
        /// name from the interface helper descriptors.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataElement))
                    {
                        XsdName = "DIAGNOSTIC-DATA-ELEMENT",
                        QualifiedName = "DiagnosticDataElement",
                        Description = "This meta-class represents the ability to describe a concrete piece of data to be taken into account for diagnostic purposes.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceMappingDiagTargetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataElementHelper.TypeDescriptor.PropertyDescriptors["ArraySizeSemantics"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataElementHelper.TypeDescriptor.PropertyDescriptors["MaxNumberOfElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataElementHelper.TypeDescriptor.PropertyDescriptors["ScalingInfoSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataElementHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
                return DiagnosticDataElement._typeDescriptor;
            }
        }

        /// <summary>
        /// Lets code holding a base-typed reference reach this class's static descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Looks up a property by name. The base class gets the first chance; otherwise found is
        /// set true for each of the five local names.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found) { return result; }
            if (propertyName == "ArraySizeSemantics")
            {
                found = true;
                // An unset ArraySizeSemantics is reported as null instead of letting the throwing
                // getter run.
                if (HasArraySizeSemantics)
                {
                    return ArraySizeSemantics;
                }
                return null;
            }
            if (propertyName == "MaxNumberOfElements")
            {
                found = true;
                return this.MaxNumberOfElements;
            }
            if (propertyName == "ScalingInfoSize")
            {
                found = true;
                return this.ScalingInfoSize;
            }
            if (propertyName == "SwDataDefProps")
            {
                found = true;
                return SwDataDefProps;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            // Any other name gives found = false and null, so the caller can tell "unknown
            // property" from "known but empty".
            found = false;
            return null;
        }

        /// <summary>
        /// Assigns a property by name. It returns true once the base class or one of the five local
        /// names accepts it, and false for any other name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            if (propertyName == "ArraySizeSemantics")
            {
                // Null clears the presence flag. Any non-null value must box an
                // ArraySizeSemanticsEnum, or the unboxing cast throws InvalidCastException.
                if (value == null) { HasArraySizeSemantics = false; return true; }
                ArraySizeSemantics = (ArraySizeSemanticsEnum)value;
                return true;
            }
            if (propertyName == "MaxNumberOfElements")
            {
                // The "as" conversions turn a value of the wrong type into null, which is stored,
                // and true is still returned. The same applies to the three branches below.
                MaxNumberOfElements = value as string;
                return true;
            }
            if (propertyName == "ScalingInfoSize")
            {
                ScalingInfoSize = value as string;
                return true;
            }
            if (propertyName == "SwDataDefProps")
            {
                SwDataDefProps = value as ISwDataDefProps;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null target is first told to delete its own children through DeleteChild(null) and
        /// is marked deleted. It is then removed from the single slot or collection that holds it.
        /// A null argument clears every child slot.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)this.ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
            {
                this.SwDataDefProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                // This last branch returns even for null, so a full delete never reaches the throw
                // below.
                return;
            }
            // Reached only when a non-null object matches none of the slots or collections.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region Xml I/O: V4.x
        /// <summary>
        /// Writes the local child elements after the base class's elements, in the exact order
        /// ReadElementsFromXml expects them.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (HasArraySizeSemantics)
            {
                xmlWriter.WriteStartElement("ARRAY-SIZE-SEMANTICS", XmlFormatHelpers.ArNamespaceUrl);
                // Enum names use underscores and the XML uses hyphens, so a member named X_Y is
                // written as "X-Y"; the reader reverses this.
                xmlWriter.WriteString(this.ArraySizeSemantics.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Tests the backing fields directly. Null means the element is left out, while an
            // empty string still writes an empty element.
            if (_maxNumberOfElements != null)
            {
                xmlWriter.WriteStartElement("MAX-NUMBER-OF-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxNumberOfElements);
                xmlWriter.WriteEndElement();
            }
            if (_scalingInfoSize != null)
            {
                xmlWriter.WriteStartElement("SCALING-INFO-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ScalingInfoSize);
                xmlWriter.WriteEndElement();
            }
            if (this.SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SwDataDefProps).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads each optional element only if the reader currently sits on it, in the same order
        /// as the writer. An element that comes out of this order is left for later code rather
        /// than read here.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARRAY-SIZE-SEMANTICS")
            {
                // An empty element such as <ARRAY-SIZE-SEMANTICS/> leaves the property unset.
                // Otherwise the reader moves onto the text node, which CheckTextNode inspects.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ARRAY-SIZE-SEMANTICS");
                    ArraySizeSemanticsEnum result;
                    // Hyphens are turned back into underscores before parsing. If the parse fails,
                    // the property is not assigned and the presence flag stays as it was.
                    if (XmlFormatUtilities.TryParseEnum<ArraySizeSemanticsEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out result, this, "ArraySizeSemantics"))
                    {
                        this.ArraySizeSemantics = result;
                    }
                }
                // After ReadContentAsString the reader sits on the end tag, or on the element
                // itself when it was empty; this Read moves past it to the next sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX-NUMBER-OF-ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-NUMBER-OF-ELEMENTS");
                    // Goes through the validating setter, so a value that is not a positive
                    // integer from a file is reported but still kept.
                    this.MaxNumberOfElements = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SCALING-INFO-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SCALING-INFO-SIZE");
                    this.ScalingInfoSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                // CreateSwDataDefProps already assigns and reparents the new child; the child then
                // reads its own element content.
                this.SwDataDefProps = CreateSwDataDefProps();
                ((IXmlFormat)this.SwDataDefProps).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A new VariationPoint replaces any earlier one and parses its own subtree before
                // the reader advances.
                this.VariationPoint = CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
