/*
 * Models a hardware pin in an AUTOSAR XML description. It holds a hardware type reference,
 * category references, attribute values, function names, a packaging pin name, a pin number and an
 * optional variation point. The type reference and the three collections are created on first
 * read, so their getters never return null, while the two strings and the variation point stay
 * null until set. Generic tooling reaches members by name through the static type descriptor and
 * GetPropertyValue/SetPropertyValue, walks the tree with AcceptVisitor, finds children by short
 * name through the indexer and removes them with DeleteChild. WriteElementsAsXml and
 * ReadElementsFromXml both run the base class first and then handle this type's child elements in
 * one fixed order, which the two methods must keep in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the possibility to describe a hardware pin.
    /// </summary>
    public class HwPin : AutosarIdentifiableObject, IHwPin, IHwPinGroupContent_ChoiceItem, IHasVariationPoint
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor; every member starts unset and is filled later, for example by
        /// ReadElementsFromXml.
        /// </summary>
        public HwPin() : base()
        {
        }

        /// <summary>
        /// Creates the pin under the given parent; the parent link itself is handled by the base
        /// class.
        /// </summary>
        public HwPin(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Creates the pin with an initial short name, passed straight to the base class.
        /// </summary>
        public HwPin(String shortName) : base(shortName)
        {
        }

        #endregion

        #region HwDescriptionEntity Interface Implementation

        #region HwTypeRef

        /// <summary>
        /// Backing field for HwTypeRef; null until the getter first runs.
        /// </summary>
        private IHwTypeObjectRef _hwTypeRef;

        public IHwTypeObjectRef HwTypeRef
        {
            get
            {
                 // Lazy creation passes this pin as owner, so every caller, the visitor and the
                 // XML reader share the same reference object.
                 if (_hwTypeRef == null)
                        _hwTypeRef = new HwTypeObjectRef( this );
                 return _hwTypeRef;
            }
        }

        #endregion

        #region HwCategoryRefs

        /// <summary>
        /// Backing field for HwCategoryRefs, created on first access with this pin as owner.
        /// </summary>
        private IHwCategoryObjectRefCollection _hwCategoryRefs;

        public IHwCategoryObjectRefCollection HwCategoryRefs
        {
            get
            {
                 // Creating on demand lets callers Add without a null check; an untouched pin
                 // keeps the field null.
                 if (_hwCategoryRefs == null)
                        _hwCategoryRefs = new HwCategoryObjectRefCollection( this );
                 return _hwCategoryRefs;
            }
        }

        #endregion

        #region HwAttributeValues

        /// <summary>
        /// Backing field for HwAttributeValues, created on first access with this pin as owner.
        /// </summary>
        private IHwAttributeValueCollection _hwAttributeValues;

        public IHwAttributeValueCollection HwAttributeValues
        {
            get
            {
                 // Built on demand with this pin as owner, because the indexer, AcceptVisitor and
                 // DeleteChild all read it unconditionally.
                 if (_hwAttributeValues == null)
                        _hwAttributeValues = new HwAttributeValueCollection( this );
                 return _hwAttributeValues;
            }
        }

        #endregion

        #endregion

        #region HwPin Interface Implementation

        #region FunctionNames

        /// <summary>
        /// Plain string list; unlike the other collections it has no owner, and its entries are not
        /// objects that can be visited or deleted.
        /// </summary>
        private IList<String> _functionNames;

        public IList<String> FunctionNames
        {
            get
            {
                    // Created on first read, so the XML reader can append names straight away and
                    // the writer can test Count without a null check.
                    if ( _functionNames == null)
                        _functionNames = new List<String>();
                return _functionNames;
            }
            }

        #endregion

        #region PackagingPinName

            /// <summary>
            /// Null means the name is absent, and WriteElementsAsXml then writes no
            /// PACKAGING-PIN-NAME element; an empty string still produces an empty element.
            /// </summary>
            private String _packagingPinName;

        public String PackagingPinName
        {
            get
            {
                 return _packagingPinName;
            }
            set
            {
                this._packagingPinName = value;
            }
        }

        #endregion

        #region PinNumber

            /// <summary>
            /// Kept as text, as read from XML; null means no PIN-NUMBER element is written.
            /// </summary>
            private String _pinNumber;

        public String PinNumber
        {
            get
            {
                 return _pinNumber;
            }
            set
            {
                // The value is checked against the integer facets, and a failure only submits a
                // pattern-constraint message to the validator. The value is stored either way, so
                // invalid text such as "A7" is still kept and written back out.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PinNumber", value));
                this._pinNumber = value;
            }
        }

        #endregion

        #endregion

        #region HasVariationPoint Interface Implementation

        #region VariationPoint

        /// <summary>
        /// Optional variation point; null means the pin carries none.
        /// </summary>
        private IVariationPoint _variationPoint;

        public IVariationPoint VariationPoint
        {
            get
            {
                 return _variationPoint;
            }
            set
            {
                // Stores the new value first and then points its ParentElement back at this pin.
                // The previous variation point keeps its old ParentElement.
                this._variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        #endregion

        #endregion

        #region Named Element Access


        /// <summary>
        /// Finds a direct child by short name. The search goes Desc, AdminData, Introduction,
        /// Annotations, HwAttributeValues and then VariationPoint, and the first non-null hit wins.
        /// </summary>
        public override IAutosarReferrableObject this[String shortName]
        {
            get
            {
                IAutosarReferrableObject autosarObject;

                // Desc, AdminData and Introduction are optional single members, so each is checked
                // for null before it is searched.
                if (this.Desc != null)
                {
                    autosarObject = this.Desc[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                if (this.AdminData != null)
                {
                    autosarObject = this.AdminData[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                if (this.Introduction != null)
                {
                    autosarObject = this.Introduction[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                // Annotations is searched with no null check, which relies on the base class
                // always providing the collection.
                autosarObject = this.Annotations[shortName];
                if (autosarObject != null)
                    return autosarObject;

                // Reading HwAttributeValues creates the empty collection if none exists, so this
                // lookup never throws for lack of a collection.
                autosarObject = HwAttributeValues[shortName];
                if (autosarObject != null)
                    return autosarObject;

                if (this.VariationPoint != null)
                {
                    autosarObject = this.VariationPoint[shortName];
                    if (autosarObject != null)
                        return autosarObject;
                }

                // No match anywhere yields null. Category references and the type reference are
                // not searched here.
                return null;
            }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Replaces any current variation point with a new one from the factory. Assigning through
        /// the property sets the new object's ParentElement to this pin.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Visitor Pattern

        /// <summary>
        /// Depth-limited walk. A deleted pin is skipped together with all its children, and the
        /// visitor's CurrentLevel is raised while children are visited and restored before
        /// returning.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted) return;

            // The pin itself is visited at the caller's level, before the increment, so MaxLevel
            // bounds only how deep the children go.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Each child is visited only while CurrentLevel <= MaxLevel. With MaxLevel 0, the pin
            // is visited, the level becomes 1, and no child is visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor, "AdminData");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");

            // HwTypeRef is created on first read, so this null test always passes and the
            // reference is visited for every pin within depth.
            if (visitor.CurrentLevel <= visitor.MaxLevel && HwTypeRef != null)
                HwTypeRef.AcceptVisitor(visitor, "HwTypeRef");

            if (visitor.CurrentLevel <= visitor.MaxLevel && HwCategoryRefs.Count > 0)
                HwCategoryRefs.AcceptVisitor(visitor, "HwCategoryRefs");

            if (visitor.CurrentLevel <= visitor.MaxLevel && HwAttributeValues.Count > 0)
                HwAttributeValues.AcceptVisitor(visitor, "HwAttributeValues");

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");


            // Restores the level raised above so that sibling elements are visited at the caller's
            // depth; leaving it out would push every later sibling one level deeper.
            visitor.CurrentLevel--;
        }

        #endregion


        #region XML (De)Serialization

        #region TypeDescriptor

        /// <summary>
        /// Shared by all instances; built once, on the first read of TypeDescriptor.
        /// </summary>
        static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Describes this type for generic, name-driven access. It gives the XSD element name, the
        /// base type descriptor, the interfaces realized and the property descriptors.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Everything is filled inside this block, so later reads return the same
                    // descriptor without rebuilding it.
                    _typeDescriptor = new TypeDescriptor(typeof(HwPin));
                    _typeDescriptor.XsdName = "HW-PIN";
                    _typeDescriptor.QualifiedName = "HwPin";
                    _typeDescriptor.Description = "This meta-class represents the possibility to describe a hardware pin.";
                    // Linking the base descriptor lets tooling reach the inherited identifiable
                    // properties, such as the short name and description, through this descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Every interface the pin answers to, from the specific hardware interfaces
                    // down to the general AUTOSAR object interface, is listed so lookups by
                    // interface can match this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    // Inherited properties

                    _typeDescriptor.PropertyDescriptors.Add(
                        IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwTypeRef"]);
                    // The property descriptors are taken from the interface helpers and follow the
                    // same order in which WriteElementsAsXml emits the elements.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwCategoryRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHwDescriptionEntityHelper.TypeDescriptor.PropertyDescriptors["HwAttributeValues"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHwPinHelper.TypeDescriptor.PropertyDescriptors["FunctionNames"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHwPinHelper.TypeDescriptor.PropertyDescriptors["PackagingPinName"]);
                    _typeDescriptor.PropertyDescriptors.Add(
                        IHwPinHelper.TypeDescriptor.PropertyDescriptors["PinNumber"]);

                    // directly implemented properties

                    _typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        #endregion

        #region ITypedElement Interface

        /// <summary>
        /// Instance access to the shared static descriptor, so callers holding only the interface
        /// can get the type information.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region ITypedObject Interface

        /// <summary>
        /// The base class is asked first and sets found for inherited properties. Only then are
        /// this type's seven names matched, case-sensitively; any other name sets found to false
        /// and returns null.
        /// </summary>
        public override Object GetPropertyValue(String propertyName, ref Boolean found)
        {
            Object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            if (propertyName == "HwTypeRef")
            {
                found = true;
                // Reading any of the four lazily created members through this method creates it if
                // it did not yet exist.
                return HwTypeRef;
            }
            else if (propertyName == "HwCategoryRefs")
            {
                found = true;
                return HwCategoryRefs;
            }
            else if (propertyName == "HwAttributeValues")
            {
                found = true;
                return HwAttributeValues;
            }
            else if (propertyName == "FunctionNames")
            {
                found = true;
                return FunctionNames;
            }
            else if (propertyName == "PackagingPinName")
            {
                found = true;
                // A null return with found set to true means the property exists but holds no
                // value, which differs from an unknown name.
                return PackagingPinName;
            }
            else if (propertyName == "PinNumber")
            {
                found = true;
                return PinNumber;
            }

            else if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }


            found = false;
            return null;
        }

        /// <summary>
        /// Returns true when the name was handled here or by the base class, and false for an
        /// unknown name, leaving the pin unchanged.
        /// </summary>
        public override Boolean SetPropertyValue(String propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "HwTypeRef")
            {
                // The type reference is never replaced as a whole; callers change it through the
                // object returned by the HwTypeRef getter.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'HwPin.HwTypeRef' is readonly.");
            }
            else if (propertyName == "HwCategoryRefs")
            {
                // A collection is replaced, not merged: existing items are cleared first, then
                // every item of the given sequence is added in order.
                HwCategoryRefs.Clear();
                foreach (IHwCategoryObjectRef item in value as IEnumerable<IHwCategoryObjectRef>)
                    HwCategoryRefs.Add(item);
                return true;
            }
            else if (propertyName == "HwAttributeValues")
            {
                HwAttributeValues.Clear();
                foreach (IHwAttributeValue item in value as IEnumerable<IHwAttributeValue>)
                    HwAttributeValues.Add(item);
                return true;
            }
            else if (propertyName == "FunctionNames")
            {
                FunctionNames.Clear();
                foreach (String item in value as IEnumerable<String>)
                    FunctionNames.Add(item);
                return true;
            }
            else if (propertyName == "PackagingPinName")
            {
                // A value that is not a string becomes null through the as cast, which clears the
                // property.
                PackagingPinName = value as String;
                return true;
            }
            else if (propertyName == "PinNumber")
            {
                // Goes through the property setter, so the integer-facet check and any validator
                // message still apply.
                PinNumber = value as String;
                return true;
            }

            else if (propertyName == "VariationPoint")
            {
                // Assigning through the property sets the ParentElement of a non-null value to
                // this pin.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }


            return false;
        }

        #endregion

        #region IElementOperations Interface

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted first (a null argument means all of them), and
            // then the target is marked deleted, so AcceptVisitor skips it later.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each member is checked in turn. For a specific object, the first member that holds
            // it removes it and the method returns. For null, every block runs and clears each
            // member.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                (ShortNameFragments as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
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
            // Collections get the object forwarded to their own DeleteChild; with null they clear
            // all of their items.
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                (Annotations as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || HwAttributeValues.Contains(objectToBeDeleted as IHwAttributeValue))
            {
                (HwAttributeValues as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || HwCategoryRefs.Contains(objectToBeDeleted as IHwCategoryObjectRef))
            {
                (HwCategoryRefs as IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Last candidate. It is reached with null after every other member has been cleared,
            // or with an object found in no earlier member.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                // Assigning null through the property leaves the old variation point's
                // ParentElement unchanged.
                this.VariationPoint = null;
            }
            else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Interface

        /// <summary>
        /// Writes this type's children after the inherited ones, in the fixed order that
        /// ReadElementsFromXml expects. Empty collections and unset values produce no element at
        /// all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A type reference with no target path is left out entirely, so a pin whose reference
            // was never pointed anywhere writes no HW-TYPE-REF element.
            if (HwTypeRef != null && !String.IsNullOrEmpty(HwTypeRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"HW-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)HwTypeRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Wrapper and item elements are written as a pair. For example, two category
            // references give HW-CATEGORY-REFS holding two HW-CATEGORY-REF elements, each filled
            // by the reference itself.
            if (HwCategoryRefs.Count > 0)
            {
                xmlWriter.WriteStartElement(@"HW-CATEGORY-REFS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var container in HwCategoryRefs)
                {
                    xmlWriter.WriteStartElement(@"HW-CATEGORY-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)container).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Each item is cast to the concrete HwAttributeValue class to reach WriteAsXml.
            if (HwAttributeValues.Count > 0)
            {
                xmlWriter.WriteStartElement(@"HW-ATTRIBUTE-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (HwAttributeValue container in HwAttributeValues)
                {
                    xmlWriter.WriteStartElement(@"HW-ATTRIBUTE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    container.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Each function name becomes a FUNCTION-NAME text element; an empty string gives an
            // empty element, and the reader turns that back into String.Empty.
            if(FunctionNames.Count > 0)
            {
                xmlWriter.WriteStartElement(@"FUNCTION-NAMES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (var container in FunctionNames)
                {
                    xmlWriter.WriteStartElement(@"FUNCTION-NAME", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(container);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // The test is on the field rather than on emptiness, so an empty string is still
            // written as an empty PACKAGING-PIN-NAME element.
            if (_packagingPinName != null)
            {
                xmlWriter.WriteStartElement(@"PACKAGING-PIN-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PackagingPinName);
                xmlWriter.WriteEndElement();
            }

            // PinNumber is written as stored, even text that failed the integer check in the
            // setter.
            if (_pinNumber != null)
            {
                xmlWriter.WriteStartElement(@"PIN-NUMBER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(PinNumber);
                xmlWriter.WriteEndElement();
            }

            // The variation point comes last, matching its position in the reader and in the type
            // descriptor.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
        /// <summary>
        /// Expects the reader to be positioned on this pin's first own child after the base class
        /// has read the inherited elements. Each optional element is read only if it is the current
        /// node, so the elements must appear in the same order the writer uses, and a missing one
        /// is simply skipped.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The reference object reads its own content; the following Read moves the reader on
            // to the next sibling.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"HW-TYPE-REF"))
            {
                ((IXmlFormat)HwTypeRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"HW-CATEGORY-REFS"))
            {
                // An empty wrapper such as <HW-CATEGORY-REFS/> has no end tag, so only the outer
                // Read at the end is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item element adds a new reference to the collection and lets it
                        // read itself. The loop stops at the closing wrapper tag, and any other
                        // node goes to HandleUnexpectedXmlNode.
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"HW-CATEGORY-REF"))
                        {
                            ((IXmlFormat)HwCategoryRefs.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"HW-CATEGORY-REFS")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"HW-CATEGORY-REFS");
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing wrapper, onto the
                // next sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"HW-ATTRIBUTE-VALUES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Same wrapper-and-item loop as for the category references; each
                        // HW-ATTRIBUTE-VALUE creates a new entry through AddNew, which then reads
                        // itself.
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"HW-ATTRIBUTE-VALUE"))
                        {
                             ((IXmlFormat)HwAttributeValues.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"HW-ATTRIBUTE-VALUES")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"HW-ATTRIBUTE-VALUES");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"FUNCTION-NAMES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"FUNCTION-NAME"))
                        {
                            // An empty FUNCTION-NAME element gives String.Empty rather than being
                            // skipped, so the number of names matches the number of elements.
                            String container = String.Empty;
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // Read moves onto the text node, and ReadContentAsString collects
                                // the text and stops at the element's end tag, which the Read
                                // below then steps past.
                                container = xmlReader.ReadContentAsString();
                            }
                            FunctionNames.Add(container);
                           xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == @"FUNCTION-NAMES")) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"FUNCTION-NAMES");
                    }
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"PACKAGING-PIN-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // CheckTextNode checks that the node after the opening tag is text before
                    // ReadContentAsString takes it.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PACKAGING-PIN-NAME");
                    // Assigned through the property; an empty PACKAGING-PIN-NAME element leaves
                    // the name unchanged instead of setting an empty string.
                    PackagingPinName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"PIN-NUMBER"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PIN-NUMBER");
                    // Assigned through the setter, so a non-integer pin number read from XML is
                    // reported to the validator but still kept.
                    PinNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == @"VARIATION-POINT"))
            {
                // A fresh variation point is created, and its parent is set to this pin, before it
                // reads its own content, replacing any existing one.
                this.VariationPoint = this.CreateVariationPoint();
                ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        }

        #endregion

        #endregion XML (De)Serialization
    }
}
