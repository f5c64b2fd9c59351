/*
 * Models a variation-point value for updating a diagnostic test result enumeration. It holds an
 * optional binding time, several string attributes and an ordered mixed-content list made of
 * system-constant references and plain text. Scalar properties go to and from XML attributes
 * through WriteAttributesAsXml and ReadAttributesFromXml, while the mixed content is written as
 * interleaved child elements and text by WriteElementsAsXml and read back by ReadElementsFromXml.
 * GetPropertyValue and SetPropertyValue give access by property name, always asking the base class
 * first. The type descriptor is built once into a static field, and MixedContentItems is created
 * on first access with this object as its parent.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DiagnosticTestResultUpdateEnumValueVariationPoint : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAttributeValueVariationPoint, IFormulaExpression, IAbstractEnumerationValueVariationPoint, IDiagnosticTestResultUpdateEnumValueVariationPoint, IVariationPointProxy_ValueAccess
    {
        #region Fields
        /// <summary>
        /// Holds the binding time only while _hasBindingTime is true; the flag pair makes this
        /// value-type enum optional, since an enum field cannot hold null.
        /// </summary>
        private BindingTimeEnum _bindingTime;
        private bool _hasBindingTime;
        private string _blueprintValue;
        private string _sd;
        private string _shortLabel;
        private string _base;
        private string _enumTable;
        
        /// <summary>Backing store for the containment property MixedContentItems.</summary>
        private torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection _mixedContentItems;
        
        /// <summary>The type descriptor of this class.</summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        #endregion
        
        #region Constructors
        /// <summary>Default constructor.</summary>
        public DiagnosticTestResultUpdateEnumValueVariationPoint()
        {
        }
        
        /// <summary>Constructor with parent parameter.</summary>
        /// <param name="parent">The parent object.</param>
        public DiagnosticTestResultUpdateEnumValueVariationPoint(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        
        #region Properties
        /// <summary>Provides access to the attribute 'BindingTime'.</summary>
        public BindingTimeEnum BindingTime
        {
            // Throws instead of returning _bindingTime while no value is set, so callers must test
            // HasBindingTime first, as GetPropertyValue and WriteAttributesAsXml do.
            get
            {
                if (!HasBindingTime)
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticTestResultUpdateEnumValueVariationPoint.BindingTime' failed. A value must be assigned first.");
                }
                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                // Any assignment, including the enum's default member, marks the attribute as
                // present, so it will be written to XML.
                HasBindingTime = true;
            }
        }
        
        /// <summary>Provides access to the information whether optional attribute 'BindingTime' was
        /// assigned a value or not.</summary>
        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }
            // Setting false clears the attribute without resetting _bindingTime; setting true
            // directly exposes whatever value _bindingTime already holds, for example the enum
            // default on a new object.
            set
            {
                _hasBindingTime = value;
            }
        }
        
        /// <summary>Provides access to the attribute 'BlueprintValue'.</summary>
        /// <remarks>The type of this attribute is 'string'.
        /// A character string restricted to 1-255 characters excluding all line feed characters.</remarks>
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
        
        /// <summary>Provides access to the attribute 'Sd'.</summary>
        /// <remarks>The type of this attribute is 'string'.
        /// One or more blank-separated variation point symbolic names which was either directly
        /// specified by the user or added automatically during the modification.</remarks>
        public string Sd
        {
            get
            {
                return _sd;
            }
            set
            {
                _sd = value;
            }
        }
        
        /// <summary>Provides access to the attribute 'ShortLabel'.</summary>
        /// <remarks>The type of this attribute is 'string'.
        /// This is the platform neutral identifier something is referred. It must be unique within
        /// its context.</remarks>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {
                // The value is stored even when the facet check fails; a failed check only submits
                // a validator message and does not reject the assignment.
                if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value, null));
                }
                _shortLabel = value;
            }
        }
        
        /// <summary>Provides access to the attribute 'Base'.</summary>
        /// <remarks>The type of this attribute is 'string'.
        /// Short name of an 'ENUMERATION_TABLE'.</remarks>
        public string Base
        {
            get
            {
                return _base;
            }
            set
            {
                // Same store-anyway rule as ShortLabel, but the value is checked against the
                // simple identifier facets instead.
                if (!DomainClassHelpers.CheckIdentifierSimpleFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Base", value, null));
                }
                _base = value;
            }
        }
        
        /// <summary>Provides access to the attribute 'EnumTable'.</summary>
        /// <remarks>The type of this attribute is 'string'.
        /// A reference (via short names) to the relative path of ENUMERATION-TABLEs using the keyword
        /// 'ASPATH'.Example: 
        /// 
        /// EnumTable="bswmdt/bswmdtruns/bswmdtruntoexecute_enumtable"
        /// 
        /// Comment:
        /// On the top level of the relative path is the short name of a package.
        /// 
        /// Constraint:
        /// The path is restricted from the point of view of the XML schema. 
        /// 
        /// For prosa including path/URI see:
        /// [TPS_GST_018][TPS_GST_01036]
        ///   [TPS_GST_01035]
        /// 
        /// Applies to BNF:  refShortName ::= ASPATH overridingPackageShortName? (it's like: A::B:C)</remarks>
        public string EnumTable
        {
            get
            {
                return _enumTable;
            }
            set
            {
                // Checked against the reference facets, which apply to the path form described
                // above; a failing value is still stored after the message is submitted.
                if (!DomainClassHelpers.CheckRefFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnumTable", value, null));
                }
                _enumTable = value;
            }
        }
        
        /// <summary>Provides access to the containment property MixedContentItems.</summary>
        public IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // Created on the first read and never reset afterwards, so every later access,
                // including the Count checks in AcceptVisitor and WriteElementsAsXml, sees the
                // same collection, which has this object as its parent.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }
        #endregion
        
        /// <summary>Accepts an IVisitor.</summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role of the calling parent object.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so neither it nor its mixed-content children
            // reach the visitor.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised after visiting this object, so children are visited one level
            // deeper; with CurrentLevel 0 and MaxLevel 0 it becomes 1, 1 <= 0 fails and the
            // children are skipped.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MixedContentItems.Count > 0))
            {
                MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
            }
            // Restores the level on the way out so sibling objects are visited at the same depth
            // as this one.
            visitor.CurrentLevel--;
        }
        
        /// <summary>Provides access to the type descriptor of this class.</summary>
        public static new torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first access and then reused by every instance; the property
                // descriptors are taken by name from the interface helper descriptors, not created
                // here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticTestResultUpdateEnumValueVariationPoint));
                    // XsdName is the XML element name in upper-case hyphenated form, while
                    // QualifiedName keeps the class name.
                    _typeDescriptor.XsdName = "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT";
                    _typeDescriptor.QualifiedName = "DiagnosticTestResultUpdateEnumValueVariationPoint";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticTestResultUpdateEnumValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Base"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["EnumTable"]);
                    // MixedContentItems is the only containment descriptor; every other entry
                    // describes an attribute.
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticTestResultUpdateEnumValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>Returns the type descriptor of this object.</summary>
        /// <returns>A valid type descriptor.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #region Methods
        /// <summary>Provides access to property values by property name.</summary>
        /// <param name="propertyName">The property name used for searching in all properties of this object.</param>
        /// <param name ="found">Gets true whenever the property name was found, otherwise false.</param>
        /// <returns>The property's value of a existing property, otherwise null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so any name it recognizes returns the base value and
            // the same-named branch below is never reached.
            object baseValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return baseValue;
            }
            // Reports found as true but returns null while the binding time is unset, which avoids
            // the exception the BindingTime getter would throw.
            if (propertyName == "BindingTime")
            {
                found = true;
                if (HasBindingTime)
                {
                    return BindingTime;
                }
                else
                {
                    return null;
                }
            }
            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }
            if (propertyName == "Sd")
            {
                found = true;
                return this.Sd;
            }
            if (propertyName == "ShortLabel")
            {
                found = true;
                return this.ShortLabel;
            }
            if (propertyName == "Base")
            {
                found = true;
                return this.Base;
            }
            if (propertyName == "EnumTable")
            {
                found = true;
                return this.EnumTable;
            }
            if (propertyName == "MixedContentItems")
            {
                found = true;
                return this.MixedContentItems;
            }
            // Null is also returned for found properties whose value is null, so callers must
            // check found to tell an unknown name from an empty value.
            found = false;
            return null;
        }
        
        /// <summary>Sets a new value on a property, which is specified by its name.</summary>
        /// <param name="propertyName">The property name which shall be used.</param>
        /// <param name="value">The new property value.</param>
        /// <returns>true, if the property was found and the value could be set, otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Same order as GetPropertyValue: if the base setter accepts the name, the value never
            // reaches the branches below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "BindingTime")
            {
                // Null clears the optional binding time rather than being cast; any other value is
                // cast directly to BindingTimeEnum and is not converted from other types.
                if (value == null)
                {
                    HasBindingTime = false;
                    return true;
                }
                this.BindingTime = (BindingTimeEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
                // The as-cast turns a non-string value into null, which clears the attribute
                // instead of failing; the string setters still run their facet checks on it.
                this.BlueprintValue = value as string;
                return true;
            }
            if (propertyName == "Sd")
            {
                this.Sd = value as string;
                return true;
            }
            if (propertyName == "ShortLabel")
            {
                this.ShortLabel = value as string;
                return true;
            }
            if (propertyName == "Base")
            {
                this.Base = value as string;
                return true;
            }
            if (propertyName == "EnumTable")
            {
                this.EnumTable = value as string;
                return true;
            }
            if (propertyName == "MixedContentItems")
            {
                // Replaces the whole list: it is cleared first and then each item is added in the
                // order given. If value is not such a sequence, the cast yields null and the loop
                // throws after the list has already been cleared.
                MixedContentItems.Clear();
                foreach (var item in value as IEnumerable<IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem>)
                {
                    MixedContentItems.Add(item);
                }
                return true;
            }
            return false;
        }
        
        /// <summary>Removes a child element by setting its value to null.</summary>
        /// <param name="objectToBeDeleted">The child element to be removed.</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null object first has its own children removed and is marked deleted before
            // the membership check, so an object that is not a child is still marked deleted when
            // the exception below is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null is passed through to the collection's DeleteChild; a non-null child is removed
            // through the collection as well.
            if ((objectToBeDeleted == null) || (MixedContentItems.Contains(objectToBeDeleted as IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem)))
            {
                MixedContentItems.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that is not in MixedContentItems.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        /// <summary>Writes all properties as attributes.</summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written first. Each optional attribute is written only when it
            // is set or non-null, so an absent value stays absent after a write and read round
            // trip.
            base.WriteAttributesAsXml(xmlWriter);
            if (HasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Enum member names use underscores where XML uses hyphens, so a member named A_B
                // is written as A-B; ReadAttributesFromXml reverses the replacement before
                // parsing.
                xmlWriter.WriteString(BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(this.Sd);
                xmlWriter.WriteEndAttribute();
            }
            if (this.ShortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if (this.EnumTable != null)
            {
                xmlWriter.WriteStartAttribute("ENUM-TABLE");
                xmlWriter.WriteString(this.EnumTable);
                xmlWriter.WriteEndAttribute();
            }
        }
        
        /// <summary>Writes all properties as elements.</summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Nothing is written for an empty list, so the element has no content.
            if (this.MixedContentItems.Count > 0)
            {
                IEnumerator<IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem> enumerator = this.MixedContentItems.GetEnumerator();
                // Each inner loop writes a run of consecutive items of one kind, and the outer
                // loop repeats while the last step found another item. For items [text, SYSC-REF,
                // text], the first pass writes the text, the second writes the reference and then
                // the last text.
                bool doMoveNext = enumerator.MoveNext();
                while (doMoveNext)
                {
                    // Reset so the outer loop ends unless one of the inner loops advanced; an item
                    // of none of the three kinds stops the loop, and the items after it are not
                    // written.
                    doMoveNext = false;
                    while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
                    {
                        ISwSystemconstSyscStringObjectRef castedEntry = (ISwSystemconstSyscStringObjectRef)enumerator.Current;
                        // Each reference is wrapped in an element in the AUTOSAR namespace, and
                        // the item itself writes its attributes and content inside that element.
                        xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                        castedEntry.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        doMoveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is ISwSystemconstSyscObjectRef)
                    {
                        ISwSystemconstSyscObjectRef castedEntry = (ISwSystemconstSyscObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
                        castedEntry.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        doMoveNext = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IStringObject)
                    {
                        IStringObject castedEntry = (IStringObject)enumerator.Current;
                        // Text items are written as raw character content between the reference
                        // elements, which is what makes the content mixed.
                        xmlWriter.WriteString(castedEntry.Value);
                        doMoveNext = enumerator.MoveNext();
                    }
                }
            }
        }
        
        /// <summary>Reads all properties as attributes.</summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // Handles the one attribute the reader is currently on, chosen by local name; names
            // not matched here or by the base class are ignored.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "BINDING-TIME")
            {
                BindingTimeEnum tempValue;
                // Hyphens become underscores before parsing; if parsing fails, BindingTime and
                // HasBindingTime keep their previous values.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out tempValue, this, "BindingTime"))
                {
                    BindingTime = tempValue;
                }
                return;
            }
            if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "SD")
            {
                this.Sd = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "SHORT-LABEL")
            {
                ShortLabel = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "BASE")
            {
                Base = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "ENUM-TABLE")
            {
                EnumTable = xmlReader.ReadContentAsString();
                return;
            }
        }
        
        /// <summary>Reads all properties as child elements.</summary>
        /// <param name="xmlReader">The XmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // The starting element's name and depth mark its boundary: the loop runs through
            // deeper nodes and stops at an end element or at any node that is not deeper than the
            // start.
            string startElementName = xmlReader.LocalName;
            int startElementDepth = xmlReader.Depth;
            while (true)
            {
                // Each reference element is read by a new item appended to the collection, so the
                // list keeps document order; Read then moves the reader on to the next node.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF")
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewSwSystemconstSyscStringObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF")
                {
                    ((IXmlFormat)this.MixedContentItems.AddNewSwSystemconstSyscObjectRef()).ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    // ReadContentAsString consumes the text and moves the reader past it, so this
                    // branch needs no separate Read call.
                    if (!xmlReader.IsEmptyElement)
                    {
                        this.MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                }
                else if (xmlReader.NodeType != XmlNodeType.EndElement && xmlReader.LocalName != startElementName && xmlReader.Depth > startElementDepth)
                {
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, startElementName);
                }
                else
                {
                    // Leaves the reader on the node that ended the content, usually the end
                    // element, for the caller to handle.
                    break;
                }
            }
        }
        #endregion
    }
}
