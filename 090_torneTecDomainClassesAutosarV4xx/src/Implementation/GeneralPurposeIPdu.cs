/*
 * Represents one AUTOSAR GENERAL-PURPOSE-I-PDU element in an object model that can be read from
 * and written to AUTOSAR XML. It holds an optional variation point, three string-valued length
 * settings that are checked against facet rules when set, and optional contained-PDU properties.
 * Its child-valued setters make this object the child's ParentElement. Reading and writing go
 * through WriteElementsAsXml and ReadElementsFromXml, which handle the element's own children in
 * one fixed order after the base class has handled the inherited ones. Generic tools reach the
 * same state by property name, by visitor traversal with a depth limit, by DeleteChild, and
 * through a lazily built static TypeDescriptor.
 */
using System;
using System.Xml;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Extends AutosarIdentifiableObject, which supplies the inherited members such as
    /// ShortNameFragments, LongName, Desc, AdminData, Introduction and Annotations. This class adds
    /// the five members listed in its type descriptor.
    /// </summary>
    public class GeneralPurposeIPdu : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.IGeneralPurposeIPdu, GalroDorPackage_Element
    {
        /// <summary>
        /// Parameterless constructor, used by the factory and XML reading; all added members start
        /// as null.
        /// </summary>
        public GeneralPurposeIPdu()
        {
        }
        /// <summary>
        /// Passes the owning object to the base constructor.
        /// </summary>
        public GeneralPurposeIPdu(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Passes the short name to the base constructor.
        /// </summary>
        public GeneralPurposeIPdu(string shortName)
            : base(shortName)
        {
        }
        

        #region VariationPoint

        /// <summary>
        /// Backing field for the optional variation point. The setter keeps it linked to this
        /// object as its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Gets or sets the VariationPoint value.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
			set 
            {
                // The field is assigned before the parent link is set. Assigning null only clears
                // the field and does nothing to the child held before.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region HasDynamicLength

        private string _hasDynamicLength;
        /// <summary>
        /// Gets or sets the HasDynamicLength value.
        /// </summary>
        public string HasDynamicLength
        {
            get
            {
                return _hasDynamicLength;
            }
			set 
            {                
                // The value is stored whether or not the check passes. A failed CheckBooleanFacets
                // only submits a pattern-constraint message that names this element's ElementPath,
                // the property and the offending value.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "HasDynamicLength", value));
                }
				// Stored as the raw string, so the text read from XML is written back unchanged.
				_hasDynamicLength = value;                
            }
        }
        #endregion

        #region Length

        /// <summary>
        /// Kept as a string and not as a number, so invalid text read from a file is kept and
        /// reported instead of lost.
        /// </summary>
        private string _length;
        /// <summary>
        /// Gets or sets the Length value.
        /// </summary>
        public string Length
        {
            get
            {
                return _length;
            }
			set 
            {                
                // A value that fails CheckUnlimitedIntegerFacets is reported to the validator but
                // still stored.
                if (!DomainClassHelpers.CheckUnlimitedIntegerFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Length", value));
                }
				_length = value;                
            }
        }
        #endregion

        #region MetaDataLength

        private string _metaDataLength;
        /// <summary>
        /// Gets or sets the MetaDataLength value.
        /// </summary>
        public string MetaDataLength
        {
            get
            {
                return _metaDataLength;
            }
			set 
            {                
                // A value that fails CheckPositiveIntegerFacets is reported to the validator but
                // still stored.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MetaDataLength", value));
                }
				_metaDataLength = value;                
            }
        }
        #endregion

        #region ContainedIPduProps

        /// <summary>
        /// Backing field for the optional contained-PDU properties child. Like the variation point,
        /// its setter makes this object the child's ParentElement.
        /// </summary>
        private IContainedIPduProps _containedIPduProps;
        /// <summary>
        /// Gets or sets the ContainedIPduProps value.
        /// </summary>
        public IContainedIPduProps ContainedIPduProps
        {
            get
            {
                return _containedIPduProps;
            }
			set 
            {
                _containedIPduProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Overrides for AutosarIdentifiableObject
        /// <summary>
        /// Finds a referrable object by short name among the children, searching Desc, AdminData,
        /// Introduction, Annotations and then VariationPoint. It returns the first non-null hit. If
        /// nothing matches it returns null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject candidate;                

                if (Desc != null)
                {
                    candidate = Desc[shortName];
                    if (candidate != null)
                    {
                        return candidate;
                    }
                }
                if (AdminData != null)
                {
                    candidate = AdminData[shortName];
                    if (candidate != null)
                    {
                        return candidate;
                    }
                }
                if (Introduction != null)
                {
                    candidate = Introduction[shortName];
                    if (candidate != null)
                    {
                        return candidate;
                    }
                }
                // Annotations is read without a null check, unlike the single-valued members above
                // it.
                candidate = Annotations[shortName];
                if (candidate != null)
                {
                    return candidate;
                }
                
                if (VariationPoint != null)
                {
                    candidate = VariationPoint[shortName];
                    if (candidate != null)
                    {
                        return candidate;
                    }
                }
                
                return null;
            }
        }                
        #endregion

        #region Factory methods
        /// <summary>
        /// Replaces any existing variation point with a new one from the V4xx factory. Going
        /// through the property setter makes this object its parent. The returned object is the one
        /// now stored.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        /// <summary>
        /// Works the same way as CreateVariationPoint: any existing ContainedIPduProps is replaced
        /// and the new child is linked to this object.
        /// </summary>
        public IContainedIPduProps CreateContainedIPduProps()
        {
            ContainedIPduProps = V4xxMain.Factory.CreateContainedIPduProps();
            return ContainedIPduProps;
        }
        #endregion
        #region IAutosarElement Members

        /// <summary>
        /// Walks this element and then its children in the same order used for XML output. It does
        /// nothing for an element flagged as deleted. Children are visited only while the visitor's
        /// CurrentLevel stays within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0,
        /// this element is visited, the level rises to 1, and no child is entered.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised once for all children and lowered again at the end. Siblings
            // visited after this element therefore see the same depth as this one.
            visitor.CurrentLevel++;
            // Each child check repeats the depth test because a child's traversal can change
            // CurrentLevel.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && ContainedIPduProps != null)
            {
                ContainedIPduProps.AcceptVisitor(visitor, "ContainedIPduProps");
            }
            visitor.CurrentLevel--;
        }
        #endregion
        #region TypeDescriptor
        /// <summary>
        /// Cached metadata shared by all instances. It stays null until the TypeDescriptor getter
        /// first runs.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and reused afterwards. Its base descriptor is the one for
                // AutosarIdentifiableObject.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(GeneralPurposeIPdu));
                    _typeDescriptor.XsdName = @"GENERAL-PURPOSE-I-PDU";
                    _typeDescriptor.QualifiedName = @"GeneralPurposeIPdu";
                    _typeDescriptor.Description = @"This element is used for AUTOSAR Pdus without attributes that are routed by the PduR. Please note that the category name of such Pdus is standardized in the AUTOSAR System Template.";
                    _typeDescriptor.RecommendedPackage = @"Pdus";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Lists every interface descriptor this type realizes, so metadata-driven code
                    // can treat an instance as any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralPurposeIPduHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // The five property descriptors are taken by name from the helper descriptors
                    // of the interfaces that declare them, not built here. They match the five
                    // properties handled in GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["HasDynamicLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["Length"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPduHelper.TypeDescriptor.PropertyDescriptors["MetaDataLength"]);
                    _typeDescriptor.PropertyDescriptors.Add(IIPduHelper.TypeDescriptor.PropertyDescriptors["ContainedIPduProps"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets code holding a base-class reference get this type's metadata.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion
        #region Property Access

        /// <summary>
        /// The given property name can be a complex path of properties
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name the base class knows never
            // reaches the checks below.
            object propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propValue;
            }
            // Exact, case-sensitive string comparison against each of the five names of this
            // class.
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "HasDynamicLength")
            {
                found = true;
                return HasDynamicLength;
            }
            if (propertyName == "Length")
            {
                found = true;
                return Length;
            }
            if (propertyName == "MetaDataLength")
            {
                found = true;
                return MetaDataLength;
            }
            if (propertyName == "ContainedIPduProps")
            {
                found = true;
                return ContainedIPduProps;
            }

            // An unknown name sets found to false and returns null. Callers can therefore tell a
            // missing property from one whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// The given property name cannot be a complex path of properties
        /// This method gets called by the Composition method PropertyValue.set
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to handle the name. Only names it rejects fall
            // through to this class's members.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of the wrong type into null. The property is then
                // cleared and the method still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "HasDynamicLength")
            {
                // The string properties go through their setters, so facet validation also runs
                // here.
                HasDynamicLength = value as string;
                return true;
            }
            if (propertyName == "Length")
            {
                Length = value as string;
                return true;
            }
            if (propertyName == "MetaDataLength")
            {
                MetaDataLength = value as string;
                return true;
            }
            if (propertyName == "ContainedIPduProps")
            {
                ContainedIPduProps = value as IContainedIPduProps;
                return true;
            }
            return false;
        }
        #endregion

        #region DeleteChild
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has all of its own children deleted and is then flagged as
            // deleted, before it is unlinked from this parent.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument, every branch runs and each member is cleared in turn. With a
            // non-null argument, the first member that holds the object is cleared and the method
            // returns at once.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // Collections delete just the matching entry. When the argument is null, each
                // collection's own DeleteChild handles deleting all of its entries.
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are compared by reference and then set to null through their
            // properties.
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
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The last member returns in both cases, so a null argument ends here after clearing
            // everything.
            if (objectToBeDeleted == null || ContainedIPduProps == objectToBeDeleted)
            {
                ContainedIPduProps = null;
                return;
            }
            // Reached only when a non-null object is held by none of the members. By then it has
            // already had its children deleted and been flagged as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion
        #region writeAsXml
        /// <summary>
        /// Writes the inherited elements first, then the members of this class in a fixed order.
        /// ReadElementsFromXml expects that same order. Members that are null are left out of the
        /// output.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                // Complex children get a wrapper element in the AUTOSAR namespace, and each child
                // writes its own content inside it.
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The null test reads the field, but the string written comes from the property
            // getter, which returns the same field.
            if (_hasDynamicLength != null)
            {
                xmlWriter.WriteStartElement("HAS-DYNAMIC-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                // The stored string is written as text content without any conversion, even if it
                // failed validation when it was set.
                xmlWriter.WriteString(HasDynamicLength);
                xmlWriter.WriteEndElement();
            }
            if (_length != null)
            {
                xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Length);
                xmlWriter.WriteEndElement();
            }
            if (_metaDataLength != null)
            {
                xmlWriter.WriteStartElement("META-DATA-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(MetaDataLength);
                xmlWriter.WriteEndElement();
            }
            if (ContainedIPduProps != null)
            {
                xmlWriter.WriteStartElement(@"CONTAINED-I-PDU-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                ContainedIPduProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        #endregion
        #region readFromXml
        /// <summary>
        /// Reads this class's members in one forward pass after the base class has consumed its own
        /// elements. Each check looks only at the current node, so a member appearing out of the
        /// written order is not read by this method.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object, so the assignment here
                // stores the same instance again.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances past the end tag of the element once the child has read its content.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HAS-DYNAMIC-LENGTH")
            {
                // An empty element such as <HAS-DYNAMIC-LENGTH/> leaves the property unset. The
                // single Read that follows skips past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // NOTE: The null check needs be processed before! 
                    xmlReader.Read();
                    // Confirms that the reader now sits on a text node inside the element before
                    // its content is taken as a string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "HAS-DYNAMIC-LENGTH");
                    // ReadContentAsString consumes the text and stops on the end tag. The Read
                    // after this block then moves to the next sibling. For <LENGTH>8</LENGTH>,
                    // Length becomes "8" and the reader ends on the element that follows.
                    this.HasDynamicLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // NOTE: The null check needs be processed before! 
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
                    // Assigning through the property runs facet validation on text read from the
                    // file, the same as a programmatic set.
                    this.Length = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "META-DATA-LENGTH")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // NOTE: The null check needs be processed before! 
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "META-DATA-LENGTH");
                    // A value failing the positive-integer check is reported but kept, so it is
                    // written back unchanged later.
                    this.MetaDataLength = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTAINED-I-PDU-PROPS")
            {
                // Works like the variation point block: the new child is created, linked and
                // stored, then reads its own XML, and the reader moves past its end tag.
                this.ContainedIPduProps = CreateContainedIPduProps();
                this.ContainedIPduProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
