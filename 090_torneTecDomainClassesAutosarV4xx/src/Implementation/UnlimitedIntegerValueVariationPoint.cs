/*
 * Models a value variation point for an unlimited integer. It holds four optional XML attributes
 * (binding time, blueprint value, sd and short label) and an ordered mix of text and two kinds of
 * system-constant references. The mixed items live in a child collection that is created on first
 * use with this object as parent. XML reading appends them in document order, and writing walks
 * them as runs of one kind at a time. Binding time is an optional value type tracked by a separate
 * flag, so its getter throws until it is set. Generic get and set by name try the base class
 * first, while deletion and traversal of children go through the mixed collection.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    public class UnlimitedIntegerValueVariationPoint : AutosarObject, IUnlimitedIntegerValueVariationPoint
    {
        /// <summary>
        /// Meaningful only while _hasBindingTime is true; clearing the flag leaves the old value
        /// here, but the getter then throws.
        /// </summary>
        private BindingTimeEnum _bindingTime;
        private bool _hasBindingTime;
        private string _blueprintValue;
        private string _sd;
        private string _shortLabel;
        private IUnlimitedIntegerValueVariationPoint_MixedContentItemsCollection _mixedContentItems;
        private static ITypeDescriptor _typeDescriptor;


        public UnlimitedIntegerValueVariationPoint()
            : base()
        {
        }


        public UnlimitedIntegerValueVariationPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public BindingTimeEnum BindingTime
        {
            get
            {
                // An unset binding time raises an exception instead of returning a default enum
                // value. Check HasBindingTime first, as GetPropertyValue and WriteAttributesAsXml
                // do.
                if (!HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'UnlimitedIntegerValueVariationPoint.BindingTime' failed. A value must be assigned first.");
                }
                return this._bindingTime;
            }
            set
            {
                // Assigning any value, including the enum's default, marks the binding time as
                // present.
                this._bindingTime = value;
                this.HasBindingTime = true;
            }
        }


        public Boolean HasBindingTime
        {
            get
            {
                return this._hasBindingTime;
            }
            set
            {
                // Setting this to false is how the binding time is removed; nothing else resets
                // _bindingTime.
                this._hasBindingTime = value;
            }
        }


        public String BlueprintValue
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
                // The message path comes from the nearest referrable ancestor; without one it is
                // just "/.../".
                if (!DomainClassHelpers.CheckPrimitiveIdentifierFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "ShortLabel", value, null));
                }
                // A failed identifier check is reported but does not stop the assignment.
                this._shortLabel = value;
            }
        }


        public IUnlimitedIntegerValueVariationPoint_MixedContentItemsCollection MixedContentItems
        {
            get
            {
                // Created on first access with this object as its parent, so even reading Count in
                // AcceptVisitor or WriteElementsAsXml creates the collection.
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new UnlimitedIntegerValueVariationPoint_MixedContentItemsCollection(this);
                }
                return _mixedContentItems;
            }
        }


        public override void AcceptVisitor(IVisitor visitor, String role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            // Deleted objects return above, before the visitor or any child sees them.
            visitor.Visit(this, role);

            // The level is raised before the depth check and lowered after it, so it is back to
            // its old value on return. For example, with MaxLevel 1 and CurrentLevel 0 the level
            // becomes 1 and the items are visited; starting at 1 it becomes 2 and the children are
            // skipped.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.MixedContentItems.Count > 0)
                {
                    this.MixedContentItems.AcceptVisitor(visitor, "MixedContentItems");
                }
            }
            visitor.CurrentLevel--;
        }


        #region IGenTypeFrameworkInfo

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached. Four property descriptors come from the attribute value
                // variation point helper, and only MixedContentItems comes from this type's own
                // helper.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UnlimitedIntegerValueVariationPoint));
                    _typeDescriptor.XsdName = "UNLIMITED-INTEGER-VALUE-VARIATION-POINT";
                    _typeDescriptor.QualifiedName = "UnlimitedIntegerValueVariationPoint";
                    _typeDescriptor.Description = "This class represents an attribute value variation point for unlimited Integer attributes. Note that this class might be used in the extended meta-model only.";
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUnlimitedIntegerValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BindingTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["Sd"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["ShortLabel"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUnlimitedIntegerValueVariationPointHelper.TypeDescriptor.PropertyDescriptors["MixedContentItems"]);
                }
                return _typeDescriptor;
            }
        }


        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion


        #region IGenPropertySupport

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves its own names first, and only unknown names fall through to
            // the checks below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found) return value;
            if (propertyName == "BindingTime")
            {
                found = true;
                // When the binding time is unset, the name is still reported as found but with a
                // null value, so callers never reach the throwing getter.
                if (HasBindingTime)
                {
                    return BindingTime;
                }
                return null;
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
            if (propertyName == "MixedContentItems")
            {
                found = true;
                return this.MixedContentItems;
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
            if (propertyName == "BindingTime")
            {
                // Null clears the binding time instead of setting it, which mirrors
                // GetPropertyValue returning null when it is unset.
                if (value == null)
                {
                    this.HasBindingTime = false;
                    return true;
                }
                // Unboxing to BindingTimeEnum throws InvalidCastException for anything that is not
                // that enum.
                this.BindingTime = (BindingTimeEnum)value;
                return true;
            }
            if (propertyName == "BlueprintValue")
            {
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
            if (propertyName == "MixedContentItems")
            {
                // The collection is replaced as a whole: it is cleared first, then refilled in the
                // given order through Add, so each item gets the collection as its parent. A null
                // or wrongly typed value makes the as cast null, and the foreach then throws after
                // the clear has already happened.
                this.MixedContentItems.Clear();
                foreach (IUnlimitedIntegerValueVariationPoint_MixedContentItem item in value as IEnumerable<IUnlimitedIntegerValueVariationPoint_MixedContentItem>)
                {
                    this.MixedContentItems.Add(item);
                }
                return true;
            }
            return false;
        }
        #endregion


        #region IAutosarObject

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child is first asked to delete its own children, with null passed as the
                // argument, and is then marked as deleted.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null, or a child held in the mixed collection, is passed on to that collection. Any
            // other object raises ArgumentOutOfRangeException, but only after the cascade and the
            // IsDeleted flag above have been applied to it.
            if (objectToBeDeleted == null || this.MixedContentItems.Contains(objectToBeDeleted as IUnlimitedIntegerValueVariationPoint_MixedContentItem))
            {
                this.MixedContentItems.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
        }
        #endregion


        #region IXmlFormat

        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            base.WriteAttributesAsXml(xmlWriter);

            // Each attribute is written only when present: the binding time according to its flag,
            // and the strings when not null. An empty string therefore still produces an empty
            // attribute.
            if (this.HasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Enum names use underscores where the XML uses hyphens, so a member named X_Y is
                // written as X-Y; ReadAttributesFromXml reverses the swap.
                xmlWriter.WriteString(this.BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (this.BlueprintValue != null)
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
        }


        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (MixedContentItems.Count > 0)
            {
                IEnumerator<IUnlimitedIntegerValueVariationPoint_MixedContentItem> mixedContentItemsEnumerator = this.MixedContentItems.GetEnumerator();
                // Items are written in stored order as runs. Each pass of the outer loop writes a
                // run of string refs, then a run of refs, then a run of plain text. Example with
                // [text, SYSC-REF, text]: pass one skips the first two loops, writes the text and
                // stops on SYSC-REF with hasMore true. Pass two writes SYSC-REF and then the final
                // text, after which MoveNext returns false and both loops end.
                bool hasMore = mixedContentItemsEnumerator.MoveNext();
                while (hasMore)
                {
                    hasMore = false;
                    while (mixedContentItemsEnumerator.Current is ISwSystemconstSyscStringObjectRef)
                    {
                        var subElement0 = (ISwSystemconstSyscStringObjectRef)mixedContentItemsEnumerator.Current;
                        // Each reference becomes an element in the AUTOSAR namespace, named after
                        // its kind, and the reference writes its own content inside that element.
                        xmlWriter.WriteStartElement("SYSC-STRING-REF", XmlFormatHelpers.ArNamespaceUrl);
                        subElement0.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        // hasMore records whether more items remain once this run ends.
                        hasMore = mixedContentItemsEnumerator.MoveNext();
                    }
                    while (mixedContentItemsEnumerator.Current is ISwSystemconstSyscObjectRef)
                    {
                        var subElement0 = (ISwSystemconstSyscObjectRef)mixedContentItemsEnumerator.Current;
                        xmlWriter.WriteStartElement("SYSC-REF", XmlFormatHelpers.ArNamespaceUrl);
                        subElement0.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasMore = mixedContentItemsEnumerator.MoveNext();
                    }
                    while (mixedContentItemsEnumerator.Current is IStringObject)
                    {
                        var subElement0 = (IStringObject)mixedContentItemsEnumerator.Current;
                        // Text items become character data between the reference elements, not
                        // elements of their own.
                        xmlWriter.WriteString(subElement0.Value);
                        hasMore = mixedContentItemsEnumerator.MoveNext();
                    }
                }
            }
        }


        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Called with the reader on one attribute; names other than these four are left to the
            // base call above and are not handled here.
            if (xmlReader.LocalName == "BINDING-TIME")
            {
                BindingTimeEnum value;
                // Hyphens are turned back into underscores before parsing; if the parse fails, the
                // binding time is not assigned and keeps its previous state.
                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "BindingTime"))
                {
                    BindingTime = value;
                }
            }
            else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
            {
                BlueprintValue = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "SD")
            {
                Sd = xmlReader.ReadContentAsString();
            }
            else if (xmlReader.LocalName == "SHORT-LABEL")
            {
                ShortLabel = xmlReader.ReadContentAsString();
            }
        }


        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The reader's name and depth after the base call mark the enclosing element. The loop
            // below stops at an end element, at a node with that name, or at a node no deeper than
            // that element.
            string pendingLocalName = xmlReader.LocalName;
            int pendingDepth = xmlReader.Depth;

            while (true)
            {
                // The element name decides which item type is created, and each new item is
                // appended, so the list keeps document order.
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-STRING-REF")
                {
                    var newObject0 = this.MixedContentItems.AddNewSwSystemconstSyscStringObjectRef();
                    newObject0.ReadFromXml(xmlReader);
                    // After the child has read itself, Read moves the reader on so that the loop
                    // sees the next node.
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSC-REF")
                {
                    var newObject0 = this.MixedContentItems.AddNewSwSystemconstSyscObjectRef();
                    newObject0.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Text)
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        var newObject0 = this.MixedContentItems.AddNewStringObject();
                        // ReadContentAsString consumes the text node and moves the reader forward,
                        // so no separate Read follows.
                        newObject0.Value = xmlReader.ReadContentAsString();
                    }
                }
                else if (!(xmlReader.NodeType == XmlNodeType.EndElement) && !(xmlReader.LocalName == pendingLocalName) && xmlReader.Depth > pendingDepth)
                {
                    // Any other node deeper inside the element, such as an unknown child, is
                    // handed to the shared handler along with the enclosing element's name.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, pendingLocalName);
                }
                else
                {
                    // An end element, a node with the enclosing name, or a node back at the
                    // starting depth or above ends the mixed content.
                    break;
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
