/*
 * Models one binary manifest item as an object tree node. It holds an address, an optional symbol,
 * an unused flag, a value and a default value (each either a numerical or a pointer variant), and
 * a lazily created collection of nested items of the same type. Setters for composite children
 * point the child's ParentElement back at this item. Visiting, name-based property access, child
 * deletion and XML writing and reading all walk the members in one fixed order: inherited members
 * first, then Address, Symbol, IsUnused, Value, DefaultValue and AuxiliaryFields. The reader
 * depends on that order. The type metadata is built once into a static field and reused by every
 * instance.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class representing Meta-Class BinaryManifestItem
    /// </summary>
    /// <remarks>
    /// This meta-class represents the ability to describe a specific handle or auxiliary field in the context of 
    /// binary manifest resource.
    ///<br></br><br></br>
    /// <b>Package: </b>M2::AUTOSARTemplates::BswModuleDescriptionTemplate::BasicSoftwareModuleDescription::InternalResources::BinaryManifestItem
    /// <br></br><br></br>
    /// <b> Implemented Interfaces:</b>
    /// <br></br>
    /// [IAutosarObject], [IAutosarObjectBase], [IObject], [IReferrable], [IMultilanguageReferrable], [IIdentifiable], [IBinaryManifestAddressableObject], [IBinaryManifestItem], [IAutosarReferrableObject]
    /// <br></br><br></br>
    /// <b>XML Data Type Name: </b> <i>BINARY-MANIFEST-ITEM</i>
    /// </remarks>
    /// <threadsafety static="true" instance="false"/>
    public class BinaryManifestItem : AutosarIdentifiableObject, IBinaryManifestItem
    {
        /// <summary>
        /// Null means the ADDRESS element is absent; the writer tests this field rather than the
        /// property, so an empty string still produces an empty element.
        /// </summary>
        private string _address; 
        private ISymbolString _symbol; 
        /// <summary>
        /// Kept as text, not as a bool, so the written value is exactly what was set or read; null
        /// means IS-UNUSED is omitted.
        /// </summary>
        private string _isUnused; 
        /// <summary>
        /// Typed as the shared interface so it can hold either the numerical or the pointer
        /// variant; the ValueAs properties give typed views of it.
        /// </summary>
        private IBinaryManifestItem_Value _value; 
        private IBinaryManifestItem_DefaultValue _defaultValue; 
        /// <summary>
        /// Stays null until the AuxiliaryFields getter first runs, so an item that never touches
        /// its nested items allocates no collection.
        /// </summary>
        private IBinaryManifestItemCollection _auxiliaryFields; 
        /// <summary>
        /// Static, so one descriptor serves every instance; it is filled on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor; 

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <remarks>
        /// For internal use only.
        /// </remarks>
        public BinaryManifestItem() : base()
        {
        }

        /// <summary>
        /// Constructor for initializing an instance by setting the Parent property.
        /// </summary>
        /// <param name="parent">The parent of this object which is set as its Parent property.</param>
        public BinaryManifestItem(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Constructor for initializing an instance by setting the ShortName property.
        /// </summary>
        /// <param name="shortName">The ShortName of this object.</param>
        public BinaryManifestItem(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// The "ADDRESS" element
        /// </summary>
        /// <remarks>
        /// This attribute represents the path to another object or the address if no path is provided.
        /// <br></br>
        /// Property Type: Attribute
        /// <br></br>
        /// Data Type: <i>string</i>
        /// <br></br>
        /// Multiplicity: 0..1
        /// <br></br>
        /// Corresponding XML Schema Element: <i>ADDRESS</i>
        /// </remarks>
        /// <generated/>
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                // The facet check only reports: a failing value is sent to the validator as a
                // pattern-constraint message and is still stored by the assignment below.
                if (!DomainClassHelpers.CheckAddressFacets(value))
                {
                    // The message carries this item's element path, the property name and the
                    // rejected value, so the report can point at the exact spot in the model.
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Address", value, null));
                }

                _address = value;
            }
        }

        /// <summary>
        /// The "SYMBOL" element
        /// </summary>
        /// <remarks>
        /// Optional symbol string to be used to reference the associated element in the backend-domain.
        /// <br></br>
        /// Property Type: Composite
        /// <br></br>
        /// Data Type: <i><see cref="ISymbolString"/></i>
        /// <br></br>
        /// Multiplicity: 0..1
        /// <br></br>
        /// Corresponding XML Schema Element: <i>SYMBOL</i>
        /// </remarks>
        /// <generated/>
        public ISymbolString Symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                // Stored before linking; a null value clears the field and leaves the parent of
                // the previous symbol untouched.
                _symbol = value;
                if (value != null)
                {
                    // Back-link from the child, so the child can find the item that owns it.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The "IS-UNUSED" element
        /// </summary>
        /// <remarks>
        /// This attribute is used to control the visibility of some resources in the case of incremental update of the
        /// Manifest.
        /// <br></br>
        /// Property Type: Attribute
        /// <br></br>
        /// Data Type: <i>string</i>
        /// <br></br>
        /// Multiplicity: 0..1
        /// <br></br>
        /// Corresponding XML Schema Element: <i>IS-UNUSED</i>
        /// </remarks>
        /// <generated/>
        public string IsUnused
        {
            get
            {
                return _isUnused;
            }
            set
            {
                // As with Address, a value that fails the boolean facet check is reported but not
                // refused; whatever string arrives, including null, is stored.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "IsUnused", value, null));
                }

                _isUnused = value;
            }
        }

        /// <summary>
        /// The "VALUE" element
        /// </summary>
        /// <remarks>
        /// This aggregation specifies the representation of the bound element in the built executable.
        /// <br></br>
        /// Property Type: Composition
        /// <br></br>
        /// Data Type: <i><see cref="IBinaryManifestItem_Value"/></i>
        /// <br></br>
        /// Multiplicity: 0..1
        /// <br></br>
        /// Corresponding XML Schema Element: <i>VALUE</i>
        /// </remarks>
        /// <generated/>
        public IBinaryManifestItem_Value Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Any value replaced here is only dropped from this item; it is not flagged as
                // deleted.
                _value = value;
                if (value != null)
                {
                    // Same parent linking as Symbol, applied to whichever variant was assigned.
                    value.ParentElement = this;
                }
            }
        }

        /// <exclude/>
        /// <generated/>
        public IBinaryManifestItemNumericalValue ValueAsBinaryManifestItemNumericalValue
        {
            get
            {
                // The 'as' cast returns null when Value is null or holds the pointer variant, so a
                // null here does not mean Value is empty.
                return Value as IBinaryManifestItemNumericalValue;
            }
            set
            {
                // Assigns through Value so the parent link is set the same way as for a direct
                // assignment.
                Value = value;
            }
        }

        /// <exclude/>
        /// <generated/>
        public IBinaryManifestItemPointerValue ValueAsBinaryManifestItemPointerValue
        {
            get
            {
                // Returns null unless the stored value is the pointer variant.
                return Value as IBinaryManifestItemPointerValue;
            }
            set
            {
                Value = value;
            }
        }

        /// <summary>
        /// The "DEFAULT-VALUE" element
        /// </summary>
        /// <remarks>
        /// This aggregation specifies the representation of the bound element in the built executable.  
        /// <br></br>
        /// Property Type: Composition
        /// <br></br>
        /// Data Type: <i><see cref="IBinaryManifestItem_DefaultValue"/></i>
        /// <br></br>
        /// Multiplicity: 0..1
        /// <br></br>
        /// Corresponding XML Schema Element: <i>DEFAULT-VALUE</i>
        /// </remarks>
        /// <generated/>
        public IBinaryManifestItem_DefaultValue DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <exclude/>
        /// <generated/>
        public IBinaryManifestItemNumericalValue DefaultValueAsBinaryManifestItemNumericalValue
        {
            get
            {
                // Typed view of DefaultValue; null when it is unset or holds the pointer variant.
                return DefaultValue as IBinaryManifestItemNumericalValue;
            }
            set
            {
                // Goes through the DefaultValue setter, which links the parent.
                DefaultValue = value;
            }
        }

        /// <exclude/>
        /// <generated/>
        public IBinaryManifestItemPointerValue DefaultValueAsBinaryManifestItemPointerValue
        {
            get
            {
                // Returns null unless the stored default value is the pointer variant.
                return DefaultValue as IBinaryManifestItemPointerValue;
            }
            set
            {
                // Shares the single DefaultValue slot with the numerical view, so assigning here
                // replaces a numerical default.
                DefaultValue = value;
            }
        }

        /// <summary>
        /// The "AUXILIARY-FIELDS" element
        /// </summary>
        /// <remarks>
        /// This container contains some auxiliary fields that could be associated to the parent BINARY-MANIFEST-ITEM and
        /// are required by the platform (e.g.SHECC).
        /// <br></br>
        /// Property Type: Composition
        /// <br></br>
        /// Data Type: <i><see cref="IBinaryManifestItemCollection"/></i>
        /// <br></br>
        /// Multiplicity: 0..*
        /// <br></br>
        /// Corresponding XML Schema Element: <i>AUXILIARY-FIELDS</i>
        /// </remarks>
        /// <generated/>
        public IBinaryManifestItemCollection AuxiliaryFields
        {
            get
            {
                // Lazy creation means the getter never returns null; merely reading Count, as the
                // visitor, deleter and writer do, allocates an empty collection owned by this
                // item.
                if (_auxiliaryFields == null)
                {
                    _auxiliaryFields = new BinaryManifestItemCollection(this);
                }

                return _auxiliaryFields;
            }
        }

        /// <exclude/>
        /// <generated/>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup order is: nested auxiliary fields, then Desc, AdminData, Introduction and
                // Annotations, and the first non-null hit wins. A nested item with a given short
                // name therefore shadows an equal name found in the descriptive members.
                IAutosarReferrableObject item = AuxiliaryFields[shortName];
                if (item != null)
                {
                    return item;
                }
                if (Desc != null)
                {
                    item = Desc[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }
                if (AdminData != null)
                {
                    item = AdminData[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }
                if (Introduction != null)
                {
                    item = Introduction[shortName];
                    if (item != null)
                    {
                        return item;
                    }
                }

                // Unlike Desc, AdminData and Introduction, Annotations is read without a null
                // check, just as AcceptVisitor and DeleteChild use its Count and Contains
                // directly.
                item = Annotations[shortName];
                if (item != null)
                {
                    return item;
                }

                // Null when no member resolves the name.
                return null;
            }
        }

        /// <summary>
        /// Creates a new element.
        /// </summary>
        /// <returns>The newly created element.</returns>
        /// <generated/>
        public ISymbolString CreateSymbol()
        {
            // Assigning through Symbol replaces any existing symbol and sets the parent; the new
            // instance is then read back from the property.
            Symbol = V4xxMain.Factory.CreateSymbolString();
            return Symbol;
        }

        /// <summary>
        /// Creates a new element.
        /// </summary>
        /// <returns>The newly created element.</returns>
        /// <generated/>
        public IBinaryManifestItemNumericalValue CreateValueAsBinaryManifestItemNumericalValue()
        {
            // The factory builds the variant and the Value setter attaches it, replacing any
            // existing value, whichever variant it was.
            IBinaryManifestItemNumericalValue result = V4xxMain.Factory.CreateBinaryManifestItemNumericalValue();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates a new element.
        /// </summary>
        /// <returns>The newly created element.</returns>
        /// <generated/>
        public IBinaryManifestItemPointerValue CreateValueAsBinaryManifestItemPointerValue()
        {
            // Same as the numerical creator, but for the pointer variant; both write into the
            // single Value slot.
            IBinaryManifestItemPointerValue result = V4xxMain.Factory.CreateBinaryManifestItemPointerValue();
            Value = result;
            return result;
        }

        /// <summary>
        /// Creates a new element.
        /// </summary>
        /// <returns>The newly created element.</returns>
        /// <generated/>
        public IBinaryManifestItemNumericalValue CreateDefaultValueAsBinaryManifestItemNumericalValue()
        {
            // Fills the DefaultValue slot, which is separate from Value, so the two can hold
            // different variants.
            IBinaryManifestItemNumericalValue result = V4xxMain.Factory.CreateBinaryManifestItemNumericalValue();
            DefaultValue = result;
            return result;
        }

        /// <summary>
        /// Creates a new element.
        /// </summary>
        /// <returns>The newly created element.</returns>
        /// <generated/>
        public IBinaryManifestItemPointerValue CreateDefaultValueAsBinaryManifestItemPointerValue()
        {
            // Pointer variant for DefaultValue; replaces whatever default was there.
            IBinaryManifestItemPointerValue result = V4xxMain.Factory.CreateBinaryManifestItemPointerValue();
            DefaultValue = result;
            return result;
        }

        /// <exclude/>
        /// <generated/>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted item is skipped along with its whole subtree; the visitor never sees it.
            if (this.IsDeleted)
            {
                return;
            }

            // This item is visited at the current level, then the level rises so that children are
            // seen one level deeper. For example, with CurrentLevel 0 and MaxLevel 0 the item is
            // visited, the level becomes 1, and every child check below fails, so no child is
            // visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Collections are passed on only when non-empty, so an empty collection gets no visit
            // under its role name.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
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
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            // Children are visited in declaration order, and each child gets the role string
            // naming the property that holds it.
            if (visitor.CurrentLevel <= visitor.MaxLevel && Symbol != null)
            {
                Symbol.AcceptVisitor(visitor, "Symbol");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Value != null)
            {
                Value.AcceptVisitor(visitor, "Value");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && DefaultValue != null)
            {
                DefaultValue.AcceptVisitor(visitor, "DefaultValue");
            }

            // Reading AuxiliaryFields here creates the empty collection if it does not yet exist.
            if (visitor.CurrentLevel <= visitor.MaxLevel && AuxiliaryFields.Count > 0)
            {
                ((IAutosarObjectBase)AuxiliaryFields).AcceptVisitor(visitor, "AuxiliaryFields");
            }

            // Undoes the increment above so the caller continues its siblings at the right depth;
            // the early return for deleted items happens before the increment, so it needs no
            // matching decrement.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the ITypeDescriptor instance describing the dynamic type of IAutosarObject instances.
        /// </summary>
        /// <generated/>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access; later reads return the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(BinaryManifestItem));
                    _typeDescriptor.XsdName = "BINARY-MANIFEST-ITEM";
                    _typeDescriptor.QualifiedName = "BinaryManifestItem";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe a specific handle or auxiliary field in the context of binary manifest resource.";
                    // The chain to the base descriptor is where inherited properties are
                    // described; the list below adds only the six properties this class
                    // introduces.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Records every interface the class realizes, so type queries can succeed
                    // through any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The property metadata is reused from the interface helpers: Address and
                    // Symbol come from the addressable-object interface, the other four from the
                    // item interface.
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor.PropertyDescriptors["Address"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestAddressableObjectHelper.TypeDescriptor.PropertyDescriptors["Symbol"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor.PropertyDescriptors["IsUnused"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBinaryManifestItemHelper.TypeDescriptor.PropertyDescriptors["AuxiliaryFields"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the ITypeDescriptor instance describing the dynamic type of this instance.
        /// </summary>
        /// <returns>The ITypeDescriptor instance describing the dynamic type of this instance.</returns>
        /// <generated/>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <exclude/>
        /// <generated/>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base class first; the found flag, not
            // the result, says whether the name matched.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Comparison is exact and case-sensitive, using the property names, not the XML
            // element names.
            if (propertyName == "Address")
            {
                found = true;
                return Address;
            }
            if (propertyName == "Symbol")
            {
                found = true;
                return Symbol;
            }
            if (propertyName == "IsUnused")
            {
                found = true;
                return IsUnused;
            }
            if (propertyName == "Value")
            {
                found = true;
                return Value;
            }
            if (propertyName == "DefaultValue")
            {
                found = true;
                return DefaultValue;
            }
            if (propertyName == "AuxiliaryFields")
            {
                found = true;
                return AuxiliaryFields;
            }

            // An unknown name gives found false with a null result, which separates 'no such
            // property' from a property whose value is null.
            found = false;
            return null;
        }

        /// <exclude/>
        /// <generated/>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited names are handled by the base; true from the base ends the search here.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Address")
            {
                // With 'as', a value of the wrong type becomes null and clears the property, yet
                // the call still returns true because the name matched.
                Address = value as string;
                return true;
            }
            if (propertyName == "Symbol")
            {
                Symbol = value as ISymbolString;
                return true;
            }
            if (propertyName == "IsUnused")
            {
                IsUnused = value as string;
                return true;
            }
            if (propertyName == "Value")
            {
                Value = value as IBinaryManifestItem_Value;
                return true;
            }
            if (propertyName == "DefaultValue")
            {
                DefaultValue = value as IBinaryManifestItem_DefaultValue;
                return true;
            }
            if (propertyName == "AuxiliaryFields")
            {
                // The collection is replaced as a whole: it is cleared first and then refilled in
                // enumeration order, with each Add setting the item's parent. The value must be an
                // IEnumerable<IBinaryManifestItem>, and the clear runs before the value is
                // enumerated.
                AuxiliaryFields.Clear();
                IEnumerator<IBinaryManifestItem> enumerator = (value as System.Collections.Generic.IEnumerable<IBinaryManifestItem>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IBinaryManifestItem item = enumerator.Current;
                    AuxiliaryFields.Add(item);
                }
                return true;
            }
            // False tells the caller that no property on this class or its bases has the given
            // name.
            return false;
        }

        /// <exclude/>
        /// <generated/>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // There are two modes. With a target, the target's own subtree is deleted first and
            // the target is flagged, and then the first member that holds it is cleared and the
            // method returns. With null, none of the early returns fire, so every member below is
            // cleared in turn and the whole content of this item is removed.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Collections are tested with Contains on an 'as' cast, so a target of another type
            // simply fails the test and the search moves on.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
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
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued members are matched by reference equality against the current child.
            if (objectToBeDeleted == null || Symbol == objectToBeDeleted)
            {
                Symbol = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Value == objectToBeDeleted)
            {
                Value = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || DefaultValue == objectToBeDeleted)
            {
                DefaultValue = null;
                if (objectToBeDeleted != null) return;
            }
            // The last member either takes the deletion or ends the search; a non-null target held
            // by no member raises ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || AuxiliaryFields.Contains(objectToBeDeleted as IBinaryManifestItem))
            {
                ((IAutosarObjectBase)AuxiliaryFields).DeleteChild(objectToBeDeleted);
            }

            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <exclude/>
        /// <generated/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first; the sequence after that is the one
            // ReadElementsFromXml expects, so both methods must change together.
            base.WriteElementsAsXml(xmlWriter);
            if (_address != null)
            {
                xmlWriter.WriteStartElement("ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Address);
                xmlWriter.WriteEndElement();
            }   

            // Composite children write their own content inside the wrapper element opened here.
            if (Symbol != null)
            {
                xmlWriter.WriteStartElement("SYMBOL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Symbol).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_isUnused != null)
            {
                xmlWriter.WriteStartElement("IS-UNUSED", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.IsUnused);
                xmlWriter.WriteEndElement();
            }   

            if (Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // The inner tag names the variant, chosen by concrete class. For example, a
                // numerical value is written as VALUE containing
                // BINARY-MANIFEST-ITEM-NUMERICAL-VALUE; a value of any other class leaves VALUE
                // empty.
                if (Value is BinaryManifestItemNumericalValue)
                {
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM-NUMERICAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (Value is BinaryManifestItemPointerValue)
                {
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM-POINTER-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)Value).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                // Closes VALUE after at most one of the variant branches above has written.
                xmlWriter.WriteEndElement();
            }

            if (DefaultValue != null)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                // Same variant wrapping as VALUE, inside a DEFAULT-VALUE element.
                if (DefaultValue is BinaryManifestItemNumericalValue)
                {
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM-NUMERICAL-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)DefaultValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (DefaultValue is BinaryManifestItemPointerValue)
                {
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM-POINTER-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)DefaultValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no AUXILIARY-FIELDS element at all, so reading the result
            // back also leaves the collection empty.
            if (AuxiliaryFields.Count > 0)
            {
                xmlWriter.WriteStartElement("AUXILIARY-FIELDS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IBinaryManifestItem> enumerator = AuxiliaryFields.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IBinaryManifestItem item = enumerator.Current;
                    // Each nested item is wrapped in its own BINARY-MANIFEST-ITEM element, and the
                    // cast requires it to be this concrete class.
                    xmlWriter.WriteStartElement("BINARY-MANIFEST-ITEM", XmlFormatHelpers.ArNamespaceUrl);
                    ((BinaryManifestItem)item).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <exclude/>
        /// <generated/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base has consumed the inherited elements, each block below tests the
            // current node once, consumes that element if it matches, and leaves the reader on the
            // next sibling. An element that appears out of this order is not matched by these
            // checks.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADDRESS")
            {
                // An empty element such as <ADDRESS/> leaves Address unchanged. Otherwise the
                // reader steps onto the text node, which is checked, and the text is read through
                // the property setter, so the facet check applies to read input too.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ADDRESS");
                    Address = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the self-closing element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL")
            {
                // CreateSymbol already stores the new symbol, so this assignment only repeats it;
                // the symbol then reads its own content.
                Symbol = CreateSymbol();
                ((IXmlFormat)Symbol).ReadFromXml(xmlReader);
                // Steps past the SYMBOL element before the next check.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-UNUSED")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IS-UNUSED");
                    IsUnused = xmlReader.ReadContentAsString();
                }
                // Leaves the reader on the node after IS-UNUSED.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                // Inside VALUE each variant tag is tested once in turn; if both appear, the
                // pointer variant read second replaces the numerical one. The reader must then sit
                // on </VALUE>, or HandleUnexpectedXmlNode is called.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE")
                    {
                        // The creator already assigns Value; the variant then reads its own
                        // content.
                        Value = CreateValueAsBinaryManifestItemNumericalValue();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BINARY-MANIFEST-ITEM-POINTER-VALUE")
                    {
                        Value = CreateValueAsBinaryManifestItemPointerValue();
                        ((IXmlFormat)Value).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "VALUE");
                    }
                }
                // Moves past </VALUE>, or past an empty <VALUE/>.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Same variant dispatch as VALUE, writing into the DefaultValue slot instead.
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE")
                    {
                        DefaultValue = CreateDefaultValueAsBinaryManifestItemNumericalValue();
                        ((IXmlFormat)DefaultValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BINARY-MANIFEST-ITEM-POINTER-VALUE")
                    {
                        DefaultValue = CreateDefaultValueAsBinaryManifestItemPointerValue();
                        ((IXmlFormat)DefaultValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DEFAULT-VALUE")
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DEFAULT-VALUE");
                    }
                }
                // Moves past the DEFAULT-VALUE element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUXILIARY-FIELDS")
            {
                // Any number of nested items are read. AddNew(null) creates, adds and parents each
                // item before it reads its own content, so the items keep their document order.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BINARY-MANIFEST-ITEM")
                        {
                            ((IXmlFormat )AuxiliaryFields.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // The matching end tag ends the loop.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUXILIARY-FIELDS")
                        {
                            break;
                        }
                        // Any other node inside the container is passed to
                        // HandleUnexpectedXmlNode, and the loop then tests the current node again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AUXILIARY-FIELDS");
                    }
                }
                // Moves past </AUXILIARY-FIELDS>, or past an empty <AUXILIARY-FIELDS/>.
                xmlReader.Read();
            }
        }
    }
}
