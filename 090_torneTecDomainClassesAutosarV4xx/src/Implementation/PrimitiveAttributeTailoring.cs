/*
 * Holds one tailoring entry for a primitive attribute as a node in an Autosar object tree. The
 * node carries scalar settings (an alternative name, an in-scope string and an optional
 * default-value strategy), three optional restriction objects and a nested list of further
 * tailorings, and each child object is re-parented to this node when it is assigned. The same
 * members are reached in four parallel ways that must stay in step: typed properties, the
 * string-keyed GetPropertyValue and SetPropertyValue described by the lazily built static
 * TypeDescriptor, a depth-limited visitor walk, and XML writing and reading. The XML writer and
 * reader both handle the inherited elements first through the base class and then walk the new
 * elements in one fixed order. DeleteChild and the shortName indexer search the inherited children
 * and the new ones in their own fixed sequences.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PrimitiveAttributeTailoring
        : AutosarIdentifiableObject, IPrimitiveAttributeTailoring
    {
        #region private data members
        /// <summary>
        /// Free text; null means not set, and WriteElementsAsXml omits the ALTERNATIVE-NAME element
        /// in that case.
        /// </summary>
        private string _alternativeName;
        /// <summary>
        /// Kept as a string, not a bool, so a value that fails the facet check in the InScope
        /// setter is still stored and can be written back out unchanged.
        /// </summary>
        private string _inScope;
        private IMultiplicityRestrictionWithSeverity _multiplicityRestriction;
        private IVariationRestrictionWithSeverity _variationRestriction;
        /// <summary>
        /// Meaningful only while _hasDefaultValueHandling is true; clearing that flag leaves the
        /// old enum value in this field.
        /// </summary>
        private DefaultValueApplicationStrategyEnum _defaultValueHandling;
        /// <summary>
        /// Presence flag for the optional enum, which has no null of its own; it is set by the
        /// DefaultValueHandling setter and cleared only through HasDefaultValueHandling or
        /// SetPropertyValue with null.
        /// </summary>
        private bool _hasDefaultValueHandling;
        /// <summary>
        /// Created on first access by the SubAttributeTailorings getter, with this object as the
        /// collection's parent.
        /// </summary>
        private IPrimitiveAttributeTailoringCollection _subAttributeTailorings;
        private IValueRestrictionWithSeverity _valueRestriction;
        /// <summary>
        /// One descriptor shared by all instances, built on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region public constructors
        /// <summary>
        /// Standard constructor, no arguments
        /// </summary>
        public PrimitiveAttributeTailoring()
            : base()
        {

            //No constuctor injection needed
        } //PrimitiveAttributeTailoring


        public PrimitiveAttributeTailoring(IAutosarObjectBase parent)
            : base(parent)
        {

            //No constuctor injection needed

        } //PrimitiveAttributeTailoring

        /// <summary>
        /// Creating an object of 'PrimitiveAttributeTailoring' with a given name
        /// </summary>
        /// <param name="shortName">the initial value for the 'ShortName' property </param>
        public PrimitiveAttributeTailoring(string shortName)
            : base(shortName)
        {

            //No constuctor injection needed
        } //PrimitiveAttributeTailoring

        #endregion

        #region public properties

        #region AlternativeName
        /// <summary>
        /// Getter for property 'AlternativeName'.
        /// Setter for property 'AlternativeName'.
        /// </summary>
        public string AlternativeName
        {
            get
            {
                return _alternativeName;
            }
            set
            {
                _alternativeName = value;
            }
        } //AlternativeName
        #endregion

        #region InScope
        /// <summary>
        /// Getter for property 'InScope'.
        /// Setter for property 'InScope'.
        /// </summary>
        public string InScope
        {
            get
            {
                return _inScope;
            }
            set
            {
                // A failed check does not reject the value: it submits a pattern-constraint
                // message naming this element's path, the property and the value, and the
                // assignment below still runs.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "InScope", value));
                }
                _inScope = value;
            }
        } //InScope
        #endregion

        #region MultiplicityRestriction
        /// <summary>
        /// Getter for property 'MultiplicityRestriction'.
        /// Setter for property 'MultiplicityRestriction'.
        /// </summary>
        public IMultiplicityRestrictionWithSeverity MultiplicityRestriction
        {
            get
            {
                return _multiplicityRestriction;
            }
            set
            {
                // Assigning replaces any previous restriction without touching it; a new one gets
                // this object as its ParentElement, and null simply clears the slot.
                _multiplicityRestriction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } //MultiplicityRestriction
        #endregion

        #region VariationRestriction
        /// <summary>
        /// Getter for property 'VariationRestriction'.
        /// Setter for property 'VariationRestriction'.
        /// </summary>
        public IVariationRestrictionWithSeverity VariationRestriction
        {
            get
            {
                return _variationRestriction;
            }
            set
            {
                _variationRestriction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } //VariationRestriction
        #endregion

        #region DefaultValueHandling
        /// <summary>
        /// Getter for optional property 'DefaultValueHandling'.
        /// Setter for optional property 'DefaultValueHandling'.
        /// </summary>
        public DefaultValueApplicationStrategyEnum DefaultValueHandling
        {
            get
            {
                // Reading an unset optional value throws rather than returning the enum's default,
                // so callers should test HasDefaultValueHandling first, as GetPropertyValue and
                // WriteElementsAsXml do.
                if (!HasDefaultValueHandling)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'PrimitiveAttributeTailoring.DefaultValueHandling' failed. A value must be assigned first.");
                }
                return _defaultValueHandling;
            }
            set
            {
                _defaultValueHandling = value;
                // Writing any value, including the enum's default, marks the property as present,
                // so it will be serialized.
                HasDefaultValueHandling = true;
            }
        } //DefaultValueHandling
        #endregion

        #region HasDefaultValueHandling
        /// <summary>
        /// Getter for optional property 'HasDefaultValueHandling'.
        /// Setter for optional property 'HasDefaultValueHandling'.
        /// </summary>
        public bool HasDefaultValueHandling
        {
            get
            {
                return _hasDefaultValueHandling;
            }
            // Setting this to true directly, without assigning DefaultValueHandling, exposes
            // whatever value the field last held or the enum's default.
            set
            {
                _hasDefaultValueHandling = value;
            }
        } //HasDefaultValueHandling
        #endregion

        #region SubAttributeTailorings
        /// <summary>
        /// Getter for property 'SubAttributeTailorings'.
        /// </summary>
        public IPrimitiveAttributeTailoringCollection SubAttributeTailorings
        {
            get
            {
                // Any read creates the collection, including the reads made by the indexer,
                // AcceptVisitor, DeleteChild and WriteElementsAsXml, so after one of those calls
                // the field is no longer null.
                if (_subAttributeTailorings == null)
                {
                    _subAttributeTailorings = new PrimitiveAttributeTailoringCollection(this);
                }
                return _subAttributeTailorings;
            }
        } //SubAttributeTailorings
        #endregion

        #region ValueRestriction
        /// <summary>
        /// Getter for property 'ValueRestriction'.
        /// Setter for property 'ValueRestriction'.
        /// </summary>
        public IValueRestrictionWithSeverity ValueRestriction
        {
            get
            {
                return _valueRestriction;
            }
            set
            {
                _valueRestriction = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        } //ValueRestriction

        #endregion

        #endregion public properties

        #region interface IAutosarReferrableObject

        #region method this[...]
        /// <summary>
        /// indexer; Returns element with the given ShortName.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject retObj;

                // The first match wins in this order: sub-tailorings, then Desc, AdminData,
                // Introduction and Annotations. A sub-tailoring therefore hides an object with the
                // same short name in the other places, and the three restriction properties are
                // not searched.
                retObj = SubAttributeTailorings[shortName];
                if (retObj != null) return retObj;

                if (Desc != null)
                {
                    retObj = Desc[shortName];
                    if (retObj != null) return retObj;
                }

                if (AdminData != null)
                {
                    retObj = AdminData[shortName];
                    if (retObj != null) return retObj;
                }

                if (Introduction != null)
                {
                    retObj = Introduction[shortName];
                    if (retObj != null) return retObj;
                }

                retObj = Annotations[shortName];
                if (retObj != null) return retObj;

                // Null means that no searched child carries the given short name.
                return null;
            }
        } //this[...]
        #endregion method this[...]

        #endregion interface IAutosarReferrableObject

        #region factory methods

        #region CreateMultiplicityRestriction
        /// <summary>
        /// Creates a new 'MultiplicityRestriction' and assigns it to this object.
        /// </summary>
        public IMultiplicityRestrictionWithSeverity CreateMultiplicityRestriction()
        {
            // Going through the property setter gives the new object this as its ParentElement,
            // and it replaces any restriction already present.
            MultiplicityRestriction = V4xxMain.Factory.CreateMultiplicityRestrictionWithSeverity();
            return MultiplicityRestriction;
        } //CreateMultiplicityRestriction
        #endregion CreateMultiplicityRestriction

        #region CreateVariationRestriction
        /// <summary>
        /// Creates a new 'VariationRestriction' and assigns it to this object.
        /// </summary>
        public IVariationRestrictionWithSeverity CreateVariationRestriction()
        {
            // Same pattern as CreateMultiplicityRestriction: a fresh object from the factory
            // replaces the old one and is parented to this object.
            VariationRestriction = V4xxMain.Factory.CreateVariationRestrictionWithSeverity();
            return VariationRestriction;
        } //CreateVariationRestriction
        #endregion CreateVariationRestriction

        #region CreateValueRestriction
        /// <summary>
        /// Creates a new 'ValueRestriction' and assigns it to this object.
        /// </summary>
        public IValueRestrictionWithSeverity CreateValueRestriction()
        {
            // Same pattern again; ReadElementsFromXml relies on these three methods to get an
            // empty, parented object before filling it from XML.
            ValueRestriction = V4xxMain.Factory.CreateValueRestrictionWithSeverity();
            return ValueRestriction;
        } //CreateValueRestriction
        #endregion CreateValueRestriction

        #endregion factory methods

        #region interface IAutosarObject
        #region AcceptVisitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {

            // A deleted node is skipped together with its whole subtree, since none of the child
            // calls below are reached.
            if (IsDeleted)
            {
                return;
            }

            // Pre-order walk: the visitor sees this node before any of its children, under the
            // role name chosen by the parent.
            visitor.Visit(this, role);

            // Children are visited one level deeper, and each child is gated on the depth limit.
            // With CurrentLevel 0 and MaxLevel 0, this node is visited, the level rises to 1, 1 <=
            // 0 fails, so no child is walked, and the level goes back to 0.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not passed to the visitor at all, so the visitor never
                // receives an empty ShortNameFragments, Annotations or SubAttributeTailorings.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            // The three restriction objects and the sub-tailorings follow the inherited children.
            // Their visiting order differs slightly from the XML order, where the default-value
            // element sits between them.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (MultiplicityRestriction != null)
                {
                    MultiplicityRestriction.AcceptVisitor(visitor, "MultiplicityRestriction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationRestriction != null)
                {
                    VariationRestriction.AcceptVisitor(visitor, "VariationRestriction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SubAttributeTailorings.Count > 0)
                {
                    SubAttributeTailorings.AcceptVisitor(visitor, "SubAttributeTailorings");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ValueRestriction != null)
                {
                    ValueRestriction.AcceptVisitor(visitor, "ValueRestriction");
                }
            }

            // Restores the level raised above, so siblings visited after this node are measured
            // from the same depth; the increment and decrement must stay paired.
            visitor.CurrentLevel--;

        } //AcceptVisitor
        #endregion AcceptVisitor

        #region GetTypeDescriptor

        #region TypeDescriptor
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in the static field; every later call and every instance
                // gets the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(PrimitiveAttributeTailoring));
                    _typeDescriptor.XsdName = "PRIMITIVE-ATTRIBUTE-TAILORING";
                    _typeDescriptor.QualifiedName = "PrimitiveAttributeTailoring";
                    _typeDescriptor.Description = "Tailoring of primitive attributes. Primitive attributes are attributes that have a type " +
        "which is marked by the stereotype &lt;&lt;primitive&gt;&gt; or &lt;&lt;enumeration&gt;&gt;";
                    // Links to the base class descriptor, so inherited properties are described
                    // there and not repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrimitiveAttributeTailoringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each property descriptor is taken by name from the interface helper that
                    // declares it, so these keys must match the names used by those helpers and by
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor.PropertyDescriptors["AlternativeName"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor.PropertyDescriptors["InScope"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["MultiplicityRestriction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["VariationRestriction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPrimitiveAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["DefaultValueHandling"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPrimitiveAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["SubAttributeTailorings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPrimitiveAttributeTailoringHelper.TypeDescriptor.PropertyDescriptors["ValueRestriction"]);
                }
                return _typeDescriptor;
            }
        } //TypeDescriptor

        /// <summary>
        /// Instance access to the shared static descriptor, so callers holding a base-typed
        /// reference get this class's description.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #endregion

        #region getter/setter methods

        #region GetPropertyValue
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object retValue;
            // The base class gets the first chance, so an inherited property name is answered
            // there and never reaches the checks below.
            retValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return retValue;
            }

            if (propertyName == "AlternativeName")
            {
                found = true;
                return this.AlternativeName;
            }
            if (propertyName == "InScope")
            {
                found = true;
                return this.InScope;
            }
            if (propertyName == "MultiplicityRestriction")
            {
                found = true;
                return this.MultiplicityRestriction;
            }
            if (propertyName == "VariationRestriction")
            {
                found = true;
                return this.VariationRestriction;
            }
            if (propertyName == "DefaultValueHandling")
            {
                found = true;
                // Returns null for an unset optional value instead of calling the getter, which
                // would throw.
                return this.HasDefaultValueHandling ? (object)this.DefaultValueHandling : null;
            }
            if (propertyName == "SubAttributeTailorings")
            {
                found = true;
                return this.SubAttributeTailorings;
            }
            if (propertyName == "ValueRestriction")
            {
                found = true;
                return this.ValueRestriction;
            }


            // Neither this class nor the base knows the name; found is set to false and null is
            // returned.
            found = false;
            return null;
        } //GetPropertyValue
        #endregion GetPropertyValue

        #region SetPropertyValue
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are handled by the base; true from it means the name was
            // consumed there.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "AlternativeName")
            {
                // The 'as' casts turn a value of the wrong reference type into null. For example,
                // passing an int for AlternativeName stores null and still returns true.
                this.AlternativeName = value as string;
                return true;
            }
            if (propertyName == "InScope")
            {
                this.InScope = value as string;
                return true;
            }
            if (propertyName == "MultiplicityRestriction")
            {
                this.MultiplicityRestriction = value as IMultiplicityRestrictionWithSeverity;
                return true;
            }
            if (propertyName == "VariationRestriction")
            {
                this.VariationRestriction = value as IVariationRestrictionWithSeverity;
                return true;
            }
            if (propertyName == "DefaultValueHandling")
            {
                // Null clears the presence flag; any other value is unboxed by a direct cast, so
                // it must already be this enum type or the cast throws InvalidCastException.
                if (value != null)
                {
                    this.DefaultValueHandling = (DefaultValueApplicationStrategyEnum)value;
                }
                else
                {
                    this.HasDefaultValueHandling = false;
                }
                return true;
            }
            if (propertyName == "SubAttributeTailorings")
            {
                // Replaces the whole list: the existing entries are removed first, then each
                // element of the given sequence is appended in order.
                this.SubAttributeTailorings.Clear();
                foreach (IPrimitiveAttributeTailoring obj in (value as IEnumerable<IPrimitiveAttributeTailoring>))
                {
                    this.SubAttributeTailorings.Add(obj);
                }
                return true;
            }
            if (propertyName == "ValueRestriction")
            {
                this.ValueRestriction = value as IValueRestrictionWithSeverity;
                return true;
            }


            // False tells the caller that neither this class nor the base knows the property name.
            return false;
        } //SetPropertyValue
        #endregion SetPropertyValue

        #endregion getter/setter methods

        #region method DeleteChild

        /// <summary>
        /// Deletes the given child.
        /// </summary>
        /// <param name="objectToBeDeleted"></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is emptied first through its own DeleteChild(null) and flagged as deleted,
            // so AcceptVisitor will skip it. Both steps happen before the lookups below, so they
            // also apply when no slot matches and the method throws at the end.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // Removal from a collection is delegated to that collection; with a null argument
                // the call is passed on as null.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // The == test on these interface-typed references compares identity, so only the very
            // same instance matches, not an equal copy.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.MultiplicityRestriction == objectToBeDeleted)
            {
                MultiplicityRestriction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.VariationRestriction == objectToBeDeleted)
            {
                VariationRestriction = null;
                if (objectToBeDeleted != null) return;
            }
            // The 'as' cast gives null for an object of another type, so Contains is asked about
            // null in that case.
            if (objectToBeDeleted == null || SubAttributeTailorings.Contains(objectToBeDeleted as IPrimitiveAttributeTailoring))
            {
                SubAttributeTailorings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ValueRestriction == objectToBeDeleted)
            {
                // Reached for a null argument too: after all the earlier slots are cleared, this
                // last one is cleared and the method ends without throwing.
                ValueRestriction = null;
            }
            else
            {
                // A non-null object that fills none of the slots checked above lands here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        } //DeleteChild

        #endregion method DeleteChild

        #region method WriteElementsAsXml

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The inherited elements are written first. The elements below follow in the same
            // order in which ReadElementsFromXml checks for them, and the two must change
            // together.
            base.WriteElementsAsXml(xmlWriter);

            // An empty string is still written, as an empty element; only null leaves the element
            // out.
            if (_alternativeName != null)
            {
                xmlWriter.WriteStartElement("ALTERNATIVE-NAME", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(AlternativeName);
                xmlWriter.WriteEndElement();
            }
            if (_inScope != null)
            {
                xmlWriter.WriteStartElement("IN-SCOPE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(InScope);
                xmlWriter.WriteEndElement();
            }
            if (this.MultiplicityRestriction != null)
            {
                xmlWriter.WriteStartElement("MULTIPLICITY-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
                this.MultiplicityRestriction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationRestriction != null)
            {
                xmlWriter.WriteStartElement("VARIATION-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationRestriction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (HasDefaultValueHandling)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE-HANDLING", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores and the XML text uses hyphens. For example, a
                // member named FOO_BAR is written as FOO-BAR, and the reader swaps them back.
                xmlWriter.WriteString(this.DefaultValueHandling.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // An empty list writes nothing, not even an empty SUB-ATTRIBUTE-TAILORINGS wrapper.
            if (this.SubAttributeTailorings.Count > 0)
            {
                xmlWriter.WriteStartElement("SUB-ATTRIBUTE-TAILORINGS", XmlFormatHelpers.ArNamespaceUrl);
                // The loop variable is the concrete class, so every entry must be a
                // PrimitiveAttributeTailoring instance; an entry of another implementation of the
                // interface would fail the cast.
                foreach (PrimitiveAttributeTailoring itemToWrite in this.SubAttributeTailorings)
                {
                    // This method writes each item's wrapper element, and the item's WriteAsXml
                    // fills in the content.
                    xmlWriter.WriteStartElement("PRIMITIVE-ATTRIBUTE-TAILORING", XmlFormatHelpers.ArNamespaceUrl);
                    itemToWrite.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.ValueRestriction != null)
            {
                xmlWriter.WriteStartElement("VALUE-RESTRICTION", XmlFormatHelpers.ArNamespaceUrl);
                this.ValueRestriction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        } //WriteElementsAsXml

        #endregion method WriteElementsAsXml

        #region method ReadElementsFromXml

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class consumes the inherited elements and leaves the reader on the next
            // element, where these checks continue.
            base.ReadElementsFromXml(xmlReader);

            // Each element is checked once, in sequence, and only at the current node. If IN-SCOPE
            // came before ALTERNATIVE-NAME, the first check would fail, IN-SCOPE would be read,
            // and ALTERNATIVE-NAME would then match none of the later checks and stay unread here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALTERNATIVE-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the start tag to its text. ReadContentAsString then stops on the
                    // end tag, and the Read after the block moves past it; for an empty element,
                    // that Read alone moves past it.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALTERNATIVE-NAME");
                    AlternativeName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IN-SCOPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IN-SCOPE");
                    InScope = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MULTIPLICITY-RESTRICTION")
            {
                // Any restriction already present is replaced by a fresh, parented object before
                // it is filled from the element the reader is on.
                this.MultiplicityRestriction = CreateMultiplicityRestriction();
                this.MultiplicityRestriction.ReadFromXml(xmlReader);
                // Steps past the last node that ReadFromXml stopped on, so the next check sees the
                // following element.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-RESTRICTION")
            {
                this.VariationRestriction = CreateVariationRestriction();
                this.VariationRestriction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE-HANDLING")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-VALUE-HANDLING");
                    DefaultValueApplicationStrategyEnum enumValue00;
                    // Hyphens are turned back into underscores before parsing. If parsing fails,
                    // the setter is not called, so HasDefaultValueHandling keeps its earlier
                    // state.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue00, this, "DefaultValueHandling"))
                    {
                        this.DefaultValueHandling = enumValue00;
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-ATTRIBUTE-TAILORINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Enters the wrapper; an empty SUB-ATTRIBUTE-TAILORINGS element skips the loop
                    // and is passed over by the Read after the block.
                    xmlReader.Read();
                    while (true)
                    {
                        // Each item is created through AddNew, so it is parented to the collection
                        // before it reads its own content.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRIMITIVE-ATTRIBUTE-TAILORING")
                        {
                            ((IXmlFormat)this.SubAttributeTailorings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Only the wrapper's own end tag ends the loop; any other node is
                            // passed to HandleUnexpectedXmlNode, and the loop goes on.
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUB-ATTRIBUTE-TAILORINGS")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-ATTRIBUTE-TAILORINGS");
                        }
                    }
                }
                // Moves past the wrapper's end tag, or past the empty element, to the next
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-RESTRICTION")
            {
                // The same create-then-read pattern as the other restrictions; this is the last
                // element this class reads.
                this.ValueRestriction = CreateValueRestriction();
                this.ValueRestriction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

        } //ReadElementsFromXml

        #endregion method ReadElementsFromXml

        #endregion interface IAutosarObject
    } //PrimitiveAttributeTailoring
} //torneTec.DomainClasses.Autosar.V4xx.Implementation
