/*
 * Models a variation point whose value is mixed content: plain text interleaved with two kinds of
 * system-constant reference. It also has optional attributes for binding time, blueprint value,
 * sd, short label, base and enum table. String setters that check patterns report a failure to the
 * shared validator and still keep the value. BindingTime is paired with a HasBindingTime flag, so
 * an unset binding time stays distinct from every enum member and is left out of property reads
 * and XML output. The mixed items live in a child collection created on first use, and visiting,
 * deletion, property access and XML all go through it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class DiagnosticWwhObdDtcClassEnumValueVariationPoint : AutosarObject, IDiagnosticWwhObdDtcClassEnumValueVariationPoint
    {
        #region fields
        /// <summary>
        /// Meaningful only while _hasBindingTime is true; until then the getter throws instead of
        /// returning this field.
        /// </summary>
        private BindingTimeEnum _bindingTime;

        /// <summary>
        /// The BindingTime setter raises this flag; only HasBindingTime or SetPropertyValue with
        /// null can clear it.
        /// </summary>
        private bool _hasBindingTime;

        private string _blueprintValue;

        private string _sd;

        private string _shortLabel;

        private string _base;

        private string _enumTable;

        /// <summary>
        /// Stays null until MixedContentItems is first read, which then creates it with this object
        /// as parent.
        /// </summary>
        private IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection _mixedContentItems;

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region constructors

        public DiagnosticWwhObdDtcClassEnumValueVariationPoint()
        {
        }

        public DiagnosticWwhObdDtcClassEnumValueVariationPoint(IAutosarObjectBase parent)
            : base(parent)

        {
        }

        #endregion

        #region IDiagnosticWwhObdDtcClassEnumValueVariationPoint Members

        public BindingTimeEnum BindingTime
        {
            get
            {
                // Throws instead of returning the enum default, so callers test HasBindingTime
                // first, as GetPropertyValue and WriteAttributesAsXml do.
                if (!HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException(
                        @"Getter for optional property 'DiagnosticWwhObdDtcClassEnumValueVariationPoint.BindingTime' failed. A value must be assigned first.");
                }
                return _bindingTime;
            }

            set
            {
                _bindingTime = value;
                // Any assignment, the enum default included, marks the property as present.
                HasBindingTime = true;
            }
        }

        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }

            set
            {
                // Setting false hides the stored value without clearing it. Setting true directly
                // exposes whatever was last stored, which is the enum default if nothing was ever
                // assigned.
                _hasBindingTime = value;
            }
        }

        /// <summary>
        /// BlueprintValue and Sd are stored without any check; ShortLabel, Base and EnumTable each
        /// run a pattern check first.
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

        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }

            set
            {
                if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor; without one it
                    // is just "/.../".
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../",
                            "ShortLabel",
                            value));
                }

                // Stored even when the check failed; the failure exists only as a validator
                // message.
                _shortLabel = value;
            }
        }

        public string Base
        {
            get
            {
                return _base;
            }

            set
            {
                // Follows the same report-then-store rule as ShortLabel, but with the identifier
                // check.
                if (!DomainClassHelpers.CheckIdentifierSimpleFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../",
                            "Base",
                            value));
                }

                _base = value;
            }
        }

        public string EnumTable
        {
            get
            {
                return _enumTable;
            }

            set
            {
                // Checked as a reference string; a failure is reported and the value is still
                // kept.
                if (!DomainClassHelpers.CheckRefFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + @"/.../",
                            "EnumTable",
                            value));
                }

                _enumTable = value;
            }
        }

        public IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // Because creation is lazy, any read of this property, including the Count checks
                // in AcceptVisitor and WriteElementsAsXml, creates the collection.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new DiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }

        #endregion

        #region IVisitableObjectBase

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // The object is visited at the current level, and its items one level deeper, only
            // while CurrentLevel stays within MaxLevel. For example, with CurrentLevel 0 and
            // MaxLevel 0 the increment makes it 1, so the items are skipped.
            visitor.Visit(this, role);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (MixedContentItems.Count > 0)
                {
                    MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
                }
            }

            // The decrement always runs, whether or not the children were visited, so siblings are
            // visited at the same level as this object.
            visitor.CurrentLevel--;
        }
        #endregion

        #region IAutosarClass Members

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Property descriptors are taken from the helpers of the interfaces that
                    // declare them. They are added in the same order as the XML attributes are
                    // written, with MixedContentItems last.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticWwhObdDtcClassEnumValueVariationPoint));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT";
                    _typeDescriptor.QualifiedName = "DiagnosticWwhObdDtcClassEnumValueVariationPoint";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticWwhObdDtcClassEnumValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"BindingTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"BlueprintValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"Sd"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"Base"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractEnumerationValueVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"EnumTable"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticWwhObdDtcClassEnumValueVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region IPropertyContainer

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // A name the base class knows is answered there before any of this type's names are
            // tried.
            var retVal = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retVal;
            }

            if (propertyName == @"BindingTime")
            {
                found = true;
                // An unset binding time reads as null instead of throwing: found is true, but the
                // value is null.
                return HasBindingTime ? (object)BindingTime : null;
            }

            if (propertyName == @"BlueprintValue")
            {
                found = true;
                return BlueprintValue;
            }

            if (propertyName == @"Sd")
            {
                found = true;
                return Sd;
            }

            if (propertyName == @"ShortLabel")
            {
                found = true;
                return ShortLabel;
            }

            if (propertyName == @"Base")
            {
                found = true;
                return Base;
            }

            if (propertyName == @"EnumTable")
            {
                found = true;
                return EnumTable;
            }

            if (propertyName == @"MixedContentItems")
            {
                found = true;
                return MixedContentItems;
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

            if (propertyName == @"BindingTime")
            {
                // Null clears only the presence flag and leaves the old enum value in the field.
                // Any other value must unbox as BindingTimeEnum, or the cast throws.
                if (value == null)
                {
                    HasBindingTime = false;
                }
                else
                {
                    BindingTime = (BindingTimeEnum)value;
                }
                return true;
            }

            if (propertyName == @"BlueprintValue")
            {
                // The as cast makes any non-string value null; it does not throw.
                BlueprintValue = value as string;
                return true;
            }

            if (propertyName == @"Sd")
            {
                Sd = value as string;
                return true;
            }

            if (propertyName == @"ShortLabel")
            {
                ShortLabel = value as string;
                return true;
            }

            if (propertyName == @"Base")
            {
                Base = value as string;
                return true;
            }

            if (propertyName == @"EnumTable")
            {
                EnumTable = value as string;
                return true;
            }

            if (propertyName == @"MixedContentItems")
            {
                // Replaces the whole list: the collection is cleared, then each item goes through
                // the collection's Add, which makes the collection the item's parent.
                MixedContentItems.Clear();
                foreach (var item in (value as IEnumerable<IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem>))
                {
                    MixedContentItems.Add(item);
                }
                return true;
            }
            return false;
        }

        #endregion

        #region IAutosarObject Members

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first has its own children removed through the null argument, and
            // is then marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null target skips the marking and is passed straight on to the collection's
            // DeleteChild; this is the form used above when a child is told to delete its own
            // children.
            if ((objectToBeDeleted == null) || (MixedContentItems.Contains(objectToBeDeleted as IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem)))
            {
                MixedContentItems.DeleteChild(objectToBeDeleted);
                return;
            }
            else
            {
                // Any target that is neither null nor an item of MixedContentItems ends in this
                // exception.
                throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region IXmlEnable Members

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Enum member names use underscores where XML uses hyphens, so the name is converted
            // here and converted back in ReadAttributesFromXml.
            if (HasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                xmlWriter.WriteString(BindingTime.ToString().Replace('_', '-'));
                xmlWriter.WriteEndAttribute();
            }
            // An attribute is written only when it is set, so a null string and an absent
            // attribute look the same after a round trip.
            if (BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }
            if (Sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(Sd);
                xmlWriter.WriteEndAttribute();
            }
            if (ShortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(ShortLabel);
                xmlWriter.WriteEndAttribute();
            }
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if (EnumTable != null)
            {
                xmlWriter.WriteStartAttribute("ENUM-TABLE");
                xmlWriter.WriteString(EnumTable);
                xmlWriter.WriteEndAttribute();
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (MixedContentItems.Count > 0)
            {
                // Items are written in list order. Each pass of the outer loop writes a run of
                // string references, then a run of sysc references, then a run of text, and every
                // inner loop advances the enumerator. more keeps the last MoveNext result. For
                // example, with items [text "a", SYSC-REF r, text "b"], the first pass writes "a"
                // and stops at r. The second pass writes the SYSC-REF element and then "b", after
                // which MoveNext returns false and the loop ends.
                using (IEnumerator<IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem> enumerator = MixedContentItems.GetEnumerator())
                {
                    for (bool more = enumerator.MoveNext(); more; )
                    {
                        more = false;
                        while (enumerator.Current is ISwSystemconstSyscStringObjectRef)
                        {
                            var item = (ISwSystemconstSyscStringObjectRef)enumerator.Current;
                            xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            more = enumerator.MoveNext();
                        }
                        while (enumerator.Current is ISwSystemconstSyscObjectRef)
                        {
                            var item = (ISwSystemconstSyscObjectRef)enumerator.Current;
                            xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
                            item.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                            more = enumerator.MoveNext();
                        }
                        while (enumerator.Current is IStringObject)
                        {
                            var item = (IStringObject)enumerator.Current;
                            // Text items are written as bare character content, not wrapped in an
                            // element, which keeps the mixed-content layout.
                            xmlWriter.WriteString(item.Value);
                            more = enumerator.MoveNext();
                        }
                    }
                }
            }
        }

        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called once per attribute with the reader positioned on it. The method handles one
            // name and returns, and a name not listed here has no effect beyond the base call.
            if (xmlReader.LocalName == "BINDING-TIME")
            {
                BindingTimeEnum enumValue;
                // Hyphens become underscores before parsing. BindingTime is assigned only when
                // parsing succeeds, so a value that does not parse leaves HasBindingTime
                // unchanged.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace('-', '_'), out enumValue, this, "BindingTime"))
                {
                    BindingTime = enumValue;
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
                Sd = xmlReader.ReadContentAsString();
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

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Remember local name and depth from first element.
            var localName = xmlReader.LocalName;
            var depth = xmlReader.Depth;

            // Each branch either consumes a node and loops again or ends the loop. For example,
            // the content abc<SYSC-REF>…</SYSC-REF>def yields three items in order: text,
            // reference, text. The writer reproduces that same sequence.
            while (true)
            {
                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSC-STRING-REF"))
                {
                    MixedContentItems.AddNewSwSystemconstSyscStringObjectRef().ReadFromXml(xmlReader);
                    // ReadFromXml leaves the reader on the reference's own node, so Read steps
                    // past it before the next test.
                    xmlReader.Read();
                    continue;
                }

                if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SYSC-REF"))
                {
                    MixedContentItems.AddNewSwSystemconstSyscObjectRef().ReadFromXml(xmlReader);
                    xmlReader.Read();
                    continue;
                }

                if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // ReadContentAsString moves the reader past the text, so the loop goes on
                        // from the next node.
                        MixedContentItems.AddNewStringObject().Value = xmlReader.ReadContentAsString();
                    }
                    continue;
                }

                // Reading ends at an end tag, at a node with the remembered name, or at a node no
                // deeper than the starting one.
                if ((xmlReader.NodeType == XmlNodeType.EndElement) || (xmlReader.LocalName == localName) || (xmlReader.Depth <= depth))
                {
                    break;
                }

                // Any other node is passed on with this object and the remembered element name.
                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, localName);
            }
        }

        #endregion
    }
}
