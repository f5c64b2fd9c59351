/*
 * Models one diagnostic parameter identifier element in an AUTOSAR object tree. It holds an
 * optional variation point, a lazily created collection of diagnostic parameters, two string
 * values checked as positive integers, and an optional support info byte. Child objects passed to
 * the setters are re-parented to this object. The name indexer, visitor, DeleteChild and XML
 * routines all walk these children in one fixed order. By-name property access asks the base class
 * first and only then matches this class's five property names. XML writing and reading handle the
 * children after the base class has handled its own elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public class DiagnosticParameterIdentifier : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IPackageableElement, torneTec.DomainClasses.Autosar.V4xx.ICollectableElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameterIdentifier, torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElement, torneTec.DomainClasses.Autosar.V4xx.GalroDorPackage_Element
    {
        /// <summary>
        /// Optional; while null, no VARIATION-POINT element is written and the visitor and indexer
        /// skip it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until the DataElements getter first runs; the rest of the class reads it
        /// through the property, so any such read creates an empty collection owned by this object.
        /// </summary>
        private IDiagnosticParameterCollection _dataElements;
        /// <summary>
        /// Kept as text, not a number; WriteElementsAsXml tests this field and emits ID only when
        /// it is non-null.
        /// </summary>
        private string _id;
        /// <summary>
        /// Same handling as the identifier field: stored as text and written as PID-SIZE only when
        /// non-null.
        /// </summary>
        private string _pidSize;
        private IDiagnosticSupportInfoByte _supportInfoByte;
        /// <summary>
        /// Shared by every instance and built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticParameterIdentifier()
        {
        }

        public DiagnosticParameterIdentifier(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticParameterIdentifier(string shortName) : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The new child is stored before its parent is set; assigning null clears the slot
                // without touching the ParentElement of the child that was there before.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IDiagnosticParameterCollection DataElements
        {
            get
            {
                // Because the collection is created here on demand, calls such as Count from the
                // visitor or writer also create an empty collection.
                if (_dataElements == null)
                {
                    _dataElements = new DiagnosticParameterCollection(this);
                }
                return _dataElements;
            }
        }

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                // A failed check only submits a pattern-constraint message carrying the element
                // path and the property name; the value is still stored on the next line. Invalid
                // text is therefore kept and later written to XML.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Id", value));
                }
                _id = value;
            }
        }

        public string PidSize
        {
            get
            {
                return _pidSize;
            }
            set
            {
                // Same rule as Id: the validator gets a message, but the value is stored
                // regardless.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "PidSize", value));
                }
                _pidSize = value;
            }
        }

        public IDiagnosticSupportInfoByte SupportInfoByte
        {
            get
            {
                return _supportInfoByte;
            }
            set
            {
                // Same pattern as VariationPoint: store first, then make this object the parent of
                // a non-null value.
                _supportInfoByte = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Looks for a referrable object with the given short name in Desc, AdminData,
        /// Introduction, Annotations, VariationPoint and then DataElements, returning the first
        /// hit. A name found early hides a same-named object later in that order. SupportInfoByte
        /// is not searched, and null comes back when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Reading DataElements here creates the collection if it did not exist yet.
                result = this.DataElements[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a new one from the factory; going through the
        /// setter makes this object its parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Replaces any existing support info byte with a factory-made one, parented to this object
        /// through the setter.
        /// </summary>
        public IDiagnosticSupportInfoByte CreateSupportInfoByte()
        {
            this.SupportInfoByte = V4xxMain.Factory.CreateDiagnosticSupportInfoByte();
            return this.SupportInfoByte;
        }

        /// <summary>
        /// Visits this object, then raises the visitor level by one and visits each present child
        /// with its role name. Children are visited only while the raised level is at most
        /// MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0, the level becomes 1 and no
        /// child is visited. A deleted object is skipped together with all of its children.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (!base.IsDeleted)
            {
                visitor.Visit(this, role);
                // Paired with the decrement at the end, so the visitor's level is back to its
                // entry value before siblings are visited.
                visitor.CurrentLevel++;
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (base.Annotations.Count > 0))
                {
                    base.Annotations.AcceptVisitor(visitor, "Annotations");
                }
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
                // Count reads DataElements, creating an empty collection when none existed.
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DataElements.Count > 0))
                {
                    this.DataElements.AcceptVisitor(visitor, "DataElements");
                }
                if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.SupportInfoByte != null))
                {
                    this.SupportInfoByte.AcceptVisitor(visitor, "SupportInfoByte");
                }
                // Must stay outside the child checks so the level is restored even when no child
                // was visited.
                visitor.CurrentLevel--;
            }
        }

        /// <summary>
        /// Built once. It records the XSD element name, the base descriptor of
        /// AutosarIdentifiableObject and the realized interface descriptors. It also adds five own
        /// property descriptors, each taken by name from a helper's descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticParameterIdentifier));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-PARAMETER-IDENTIFIER";
                    _typeDescriptor.QualifiedName = "DiagnosticParameterIdentifier";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a diagnostic parameter identifier (PID) for the purpose of executing on-board diagnostics (OBD).";
                    _typeDescriptor.RecommendedPackage = "DiagnosticParameterIdentifiers";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticParameterIdentifierHelper.TypeDescriptor);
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
                    // Own properties are added in the same order the writer emits their XML
                    // elements.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterIdentifierHelper.TypeDescriptor.PropertyDescriptors["DataElements"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterIdentifierHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterIdentifierHelper.TypeDescriptor.PropertyDescriptors["PidSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticParameterIdentifierHelper.TypeDescriptor.PropertyDescriptors["SupportInfoByte"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so an inherited property with the same name wins. An
        /// unknown name sets found to false and returns null.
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
                return this.VariationPoint;
            }
            if (propertyName == "DataElements")
            {
                found = true;
                return this.DataElements;
            }
            if (propertyName == "Id")
            {
                found = true;
                return this.Id;
            }
            if (propertyName == "PidSize")
            {
                found = true;
                return this.PidSize;
            }
            if (propertyName == "SupportInfoByte")
            {
                found = true;
                return this.SupportInfoByte;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// Returns true once the base or this class handles the name, and false for an unknown
        /// name. The 'as' casts turn a value of the wrong type into null instead of throwing.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "DataElements")
            {
                // Replaces the contents rather than merging: the collection is cleared first, then
                // each supplied item is added in sequence order. A null or wrongly typed value
                // makes the cast yield null, so GetEnumerator throws after the clear has already
                // happened.
                this.DataElements.Clear();
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameter> enumerator = (value as IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameter>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameter current = enumerator.Current;
                    this.DataElements.Add(current);
                }
                return true;
            }
            if (propertyName == "Id")
            {
                this.Id = value as string;
                return true;
            }
            if (propertyName == "PidSize")
            {
                this.PidSize = value as string;
                return true;
            }
            if (propertyName == "SupportInfoByte")
            {
                this.SupportInfoByte = value as IDiagnosticSupportInfoByte;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A non-null child is marked deleted after its own children are cleared. Passing null
        /// matches every branch, so it clears every child.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own subtree is cleared first by passing null to it, and only then is the
            // child flagged deleted, before this object searches for the slot that holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Slots are tested in the same order as the visitor. For a specific child, the first
            // matching slot is cleared and the method returns, so later slots stay untouched.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || base.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                base.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // Contains receives the result of an 'as' cast, which is null when the object is not a
            // diagnostic parameter.
            if ((objectToBeDeleted == null) || this.DataElements.Contains(objectToBeDeleted as IDiagnosticParameter))
            {
                this.DataElements.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            {
                // The last slot also acts as the fallback. A non-null object that matched no
                // earlier slot and is not the support info byte raises
                // ArgumentOutOfRangeException, although it was already marked deleted above.
                if ((objectToBeDeleted != null) && (this.SupportInfoByte != objectToBeDeleted))
                {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                }
                this.SupportInfoByte = null;
            }
        }

        /// <summary>
        /// After the base elements, writes VARIATION-POINT, DATA-ELEMENTS, ID, PID-SIZE and
        /// SUPPORT-INFO-BYTE in that order, which is the order ReadElementsFromXml checks for. Each
        /// element is in the AUTOSAR namespace, and absent values or an empty list are left out.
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
            if (this.DataElements.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IDiagnosticParameter> enumerator = this.DataElements.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Each item is cast to the concrete DiagnosticParameter class, so an item of
                    // another IDiagnosticParameter implementation throws InvalidCastException
                    // here.
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticParameter current = (torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticParameter) enumerator.Current;
                    xmlWriter.WriteStartElement("DIAGNOSTIC-PARAMETER", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The fields are tested, not the properties. An empty string still produces an ID
            // element with no text.
            if (this._id != null)
            {
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Id);
                xmlWriter.WriteEndElement();
            }
            if (this._pidSize != null)
            {
                xmlWriter.WriteStartElement("PID-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.PidSize);
                xmlWriter.WriteEndElement();
            }
            if (this.SupportInfoByte != null)
            {
                xmlWriter.WriteStartElement("SUPPORT-INFO-BYTE", XmlFormatHelpers.ArNamespaceUrl);
                this.SupportInfoByte.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on whatever node the base reader left current and checks for each optional
        /// element in the writer's order. An element that is out of order is not consumed here and
        /// stays current for the caller. After each element is handled, the reader moves past its
        /// end so the next check sees the following sibling.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the property, so the outer assignment
                // stores the same object again.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DATA-ELEMENTS"))
            {
                // A self-closing DATA-ELEMENTS has no end tag, so only the Read after this block
                // is needed to move past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-PARAMETER"))
                        {
                            // AddNew creates and attaches the parameter before it reads its own
                            // content; the following Read steps past that parameter's end.
                            this.DataElements.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "DATA-ELEMENTS"))
                            {
                                break;
                            }
                            // Any other node inside the list goes to the shared handler. Because
                            // the loop ends only at the DATA-ELEMENTS end tag, progress depends on
                            // that handler advancing the reader.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DATA-ELEMENTS");
                        }
                    }
                }
                // Moves from the end tag, or from the self-closing element, to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ID"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The reader is on the text node here. ReadContentAsString consumes it and
                    // leaves the reader on the end tag, which the Read below then skips.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ID");
                    // Assigned through the property, so malformed text causes a validator message
                    // but is still kept.
                    this.Id = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PID-SIZE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "PID-SIZE");
                    // Same sequence as ID; an empty PID-SIZE element leaves the value unchanged.
                    this.PidSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SUPPORT-INFO-BYTE"))
            {
                // Mirrors the variation point case: create and attach first, then let the child
                // read its own content.
                this.SupportInfoByte = this.CreateSupportInfoByte();
                this.SupportInfoByte.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
