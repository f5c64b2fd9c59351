/*
 * Models one element of an application record data type as a node in an object tree. The
 * SwDataDefProps and VariationPoint children are re-parented to this element when assigned, the
 * type reference is created lazily and has no setter, and IsOptional is kept as checked text. Name
 * lookup, visitor traversal, reflective get/set by property name, child deletion and XML
 * serialization each handle the inherited members first or alongside, then these four. The XML
 * writer and reader share one fixed element order after the base elements (SW-DATA-DEF-PROPS,
 * TYPE-TREF, IS-OPTIONAL, VARIATION-POINT), so the two must be changed together.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ApplicationRecordElement : AutosarIdentifiableObject, IApplicationRecordElement 
    {
        private ISwDataDefProps _swDataDefProps;
        /// <summary>
        /// Stays null until TypeTref is first read; from then on the same reference object is
        /// returned for the life of this element.
        /// </summary>
        private IApplicationDataTypeObjectRef _typeTref;
        /// <summary>
        /// Held as raw text; a value that fails the facet check is still stored here and written
        /// back to XML as given.
        /// </summary>
        private string _isOptional;
        private IVariationPoint _variationPoint;

        public ApplicationRecordElement() : base()
        {
        }

        public ApplicationRecordElement(IAutosarObjectBase parent) : base(parent)
        {
        }

        public ApplicationRecordElement(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Assigning a non-null value makes this element its ParentElement; assigning null only
        /// clears the field, and an object held before keeps whatever parent it had.
        /// </summary>
        public ISwDataDefProps SwDataDefProps
        {
            get
            {
                return _swDataDefProps;
            }
            set
            {
                _swDataDefProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The getter never returns null, because the first read creates an empty reference
        /// parented to this element. As a result, AcceptVisitor always visits it and
        /// WriteElementsAsXml decides by TargetPath instead of by null. There is no setter, so the
        /// reference changes only through its own members.
        /// </summary>
        public IApplicationDataTypeObjectRef TypeTref
        {
            get
            {
                if (_typeTref == null)
                {
                    _typeTref = new ApplicationDataTypeObjectRef(this);
                }
                return _typeTref;
            }
          }

        public string IsOptional
        {
            get
            {
                return _isOptional;
            }
            set
            {
                // A value that fails the check is reported to the validator with this element's
                // path and the property name, but the assignment below still happens, so the text
                // is kept rather than rejected.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(IsOptional), value));
                }
                _isOptional = value;
            }
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Resolves a short name by asking owned parts in a fixed order (Desc, AdminData,
        /// Introduction, Annotations, SwDataDefProps, VariationPoint) and returns the first
        /// non-null hit. If two parts hold the same name, the earlier one wins. LongName,
        /// ShortNameFragments and TypeTref are not searched, and no match gives null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                if (Desc != null)
                {
                    element = Desc[shortName];
                    if (element != null)
                        return element;
                }
                if (AdminData != null)
                {
                    element = AdminData[shortName];
                    if (element != null)
                        return element;
                }
                if (Introduction != null)
                {
                    element = Introduction[shortName];
                    if (element != null)
                        return element;
                }
                element = Annotations[shortName];
                if (element != null)
                    return element;
                if (SwDataDefProps != null)
                {
                    element = SwDataDefProps[shortName];
                    if (element != null)
                        return element;
                }
                if (VariationPoint != null)
                {
                    element = VariationPoint[shortName];
                    if (element != null)
                        return element;
                }

                return null;
            }
        }

        /// <summary>
        /// Replaces any existing SwDataDefProps with a fresh factory object; going through the
        /// property setter is what parents the new object to this element. ReadElementsFromXml uses
        /// it the same way.
        /// </summary>
        public ISwDataDefProps CreateSwDataDefProps ()
        {
            SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps ();
            return SwDataDefProps;
        }

        /// <summary>
        /// Same pattern as CreateSwDataDefProps: any current variation point is replaced, and the
        /// new one is parented through the setter.
        /// </summary>
        public IVariationPoint CreateVariationPoint ()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint ();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this element, then each present part in declaration order. A deleted element is
        /// skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);
            // Children are visited at one level deeper and each is checked against MaxLevel. For
            // example, entering at level 0 with MaxLevel 0 visits this element and raises the
            // level to 1, so every child check fails and no child is visited. The decrement at the
            // end restores the caller's level and must stay paired with this increment.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && (ShortNameFragments.Count > 0))
            {
                ShortNameFragments.AcceptVisitor (visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (LongName != null))
            {
                LongName.AcceptVisitor (visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (Desc != null))
            {
                Desc.AcceptVisitor (visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (AdminData != null))
            {
                AdminData.AcceptVisitor (visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (Introduction != null))
            {
                Introduction.AcceptVisitor (visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (Annotations.Count > 0))
            {
                Annotations.AcceptVisitor (visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (SwDataDefProps != null))
            {
                SwDataDefProps.AcceptVisitor (visitor, "SwDataDefProps");
            }
            // Always true because the getter creates the reference on demand, so the type
            // reference is visited even when it has no target.
            if (visitor.CurrentLevel <= visitor.MaxLevel && (TypeTref != null))
            {
                TypeTref.AcceptVisitor (visitor, "TypeTref");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor (visitor, "VariationPoint");
            }
            visitor.CurrentLevel--;
        }

        #region Type Descriptor

        /// <summary>
        /// Built once, on the first access of TypeDescriptor, and then shared by every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApplicationRecordElement));
                    _typeDescriptor.XsdName = "APPLICATION-RECORD-ELEMENT";
                    _typeDescriptor.QualifiedName = "ApplicationRecordElement";
                    _typeDescriptor.Description = "Describes the properties of one particular element of an application record data type.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IApplicationRecordElementHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IDataPrototypeHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IAtpPrototypeHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IAtpFeatureHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IIdentifiableHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IMultilanguageReferrableHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IReferrableHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IAutosarReferrableObjectHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IAutosarObjectHelper.TypeDescriptor));
                    _typeDescriptor.RealizedInterfaceDescriptors.Add((IHasVariationPointHelper.TypeDescriptor));
                    // These property descriptors are not defined here but looked up by name in the
                    // descriptors of the interfaces that declare them, so the keys must match the
                    // names used there.
                    _typeDescriptor.PropertyDescriptors.Add((IDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]));
                    _typeDescriptor.PropertyDescriptors.Add((IApplicationCompositeElementDataPrototypeHelper.TypeDescriptor.PropertyDescriptors["TypeTref"]));
                    _typeDescriptor.PropertyDescriptors.Add((IApplicationRecordElementHelper.TypeDescriptor.PropertyDescriptors["IsOptional"]));
                    _typeDescriptor.PropertyDescriptors.Add((IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]));
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        /// <summary>
        /// Lets the base class answer first, so only names it doesn't know reach the four checks
        /// below. found is set to false for unknown names, which separates a missing property from
        /// one whose value is null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object returnValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return returnValue;

            if (propertyName == "SwDataDefProps")
            {
                found = true;
                return this.SwDataDefProps;
            }
            if (propertyName == "TypeTref")
            {
                found = true;
                return this.TypeTref;
            }
            if (propertyName == "IsOptional")
            {
                found = true;
                return this.IsOptional;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            found = false;
            return null;
        }

        /// <summary>
        /// The base class gets the first chance, then these names. Values are converted with as, so
        /// a value of the wrong type stores null and still returns true; false means the name is
        /// unknown here.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "SwDataDefProps")
            {
        		this.SwDataDefProps = value as ISwDataDefProps;
                return true;
            }
            if (propertyName == "TypeTref")
            {
                // TypeTref has no setter, so reflective assignment is refused with an exception
                // rather than a false return.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'ApplicationRecordElement.TypeTref' is readonly.");
            }
            if (propertyName == "IsOptional")
            {
        		this.IsOptional = value as string;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
        		this.VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Before detaching, the target's own children are deleted through DeleteChild(null), and
        /// the target is flagged IsDeleted so that AcceptVisitor ignores it afterwards. With a
        /// specific object, the branches are tried in order and the first slot that holds it is
        /// cleared. TypeTref is not among them, so passing it reaches the exception.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SwDataDefProps == objectToBeDeleted)
            {
                SwDataDefProps = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that no branch holds; a null argument always
            // returns from the VariationPoint branch first.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the base elements first, then the four optional children in the order
        /// ReadElementsFromXml expects them.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Reading TypeTref here already creates the reference, so the guard that matters is
            // TargetPath: a reference with a null or empty path writes no TYPE-TREF element.
            if ((TypeTref != null) && !string.IsNullOrEmpty(TypeTref.TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.ArNamespaceUrl);
                TypeTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tested on the field, so a null flag writes nothing, while an empty string writes an
            // empty IS-OPTIONAL element.
            if (_isOptional != null)
            {
                xmlWriter.WriteStartElement("IS-OPTIONAL", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(IsOptional);
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the base elements, then the four optional children, each only if the reader sits
        /// on its start tag. The checks run once in a fixed order, so a child that appears out of
        /// that order is not read here. After each child, the extra Read moves past its end tag to
        /// the next sibling.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SW-DATA-DEF-PROPS"))
            {
                SwDataDefProps = CreateSwDataDefProps();
                SwDataDefProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TYPE-TREF"))
            {
                // No factory call is needed here: the getter supplies the existing reference, and
                // the XML fills it in.
                TypeTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-OPTIONAL"))
            {
                // For an empty element such as <IS-OPTIONAL/>, the stored value is left unchanged.
                // Otherwise the first Read moves onto the text, and ReadContentAsString consumes
                // it and stops on the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                	xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-OPTIONAL");
                    // Goes through the setter, so text read from XML gets the same facet check and
                    // validator report as assigned values.
                    IsOptional = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the empty element itself.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
