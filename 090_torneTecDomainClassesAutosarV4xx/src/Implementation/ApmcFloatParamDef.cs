/*
 * Models one float parameter definition as an object in a tree, keeping text settings for origin,
 * index requirement and multiplicities, an optional double default guarded by a flag, and child
 * objects for element creation and the min and max limits. The string setters check their value
 * and report a failed pattern to the validator, but they store the value either way. Setters for
 * child objects make this object the child's parent, and the Create methods go through those
 * setters. Generic code reaches the same state by name through GetPropertyValue and
 * SetPropertyValue, and walks or prunes the children through AcceptVisitor and DeleteChild.
 * WriteElementsAsXml and ReadElementsFromXml handle the elements in one fixed order after the base
 * type's, and reading expects that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a float parameter on the "definition" side of the target-configuration. 
    /// [LifeCycleStatus = CANDIDATE!!!] 
    /// </summary>
    /// 
    public class ApmcFloatParamDef : AutosarIdentifiableObject, IApmcFloatParamDef, IApmcParamConfContainerDef_Element
    {
        #region Constructors ...
        /// <summary>
        /// The default constructor.
        /// </summary>
        /// 
        public ApmcFloatParamDef()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of ApmcFloatParamDef.
        /// </summary>
        /// <param name="parent">The parent of the element.</param>
        /// 
        public ApmcFloatParamDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of ApmcFloatParamDef.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        /// 
        public ApmcFloatParamDef(string shortName)
            : base(shortName)
        {
        }
        #endregion Constructors ...

        #region Implementation of IApmcConfigurationElementDef ...
        /// <summary>
        /// The origin of this configuration element. [LifeCycleStatus = CANDIDATE!!!], atpSplitable; atpVariation
        /// </summary>
        /// 
        public string Origin
        {
            get
            {
                return _origin;
            }
            set
            {
                _origin = value;
            }
        }

        /// <summary>
        /// Specifies if a configuration element requires one or zero indices. TRUE requires an index, FALSE requires the omision of the index and the generation-time shall be at preCompileTime. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        /// 
        public string RequiresIndex
        {
            get
            {
                return _requiresIndex;
            }
            set
            {
                // The assignment below runs whatever the check returns, so a value that is not a
                // valid boolean text is still stored; the failed check only produces a message for
                // the validator.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "RequiresIndex", value));
                }
                _requiresIndex = value;
            }
        }
        #endregion Implementation of IApmcConfigurationElementDef ...

        #region Implementation of IApmcDefinitionElement ...
        /// <summary>
        /// Specifies how configuration elements are created. [LifeCycleStatus = CANDIDATE!!!], atpSplitable; atpVariation
        /// </summary>
        /// 
        public IApmcElementCreationEnum ElementCreation
        {
            get
            {
                return _elementCreation;
            }
            set
            {

                // The field is set first, then a non-null value gets this object as its
                // ParentElement; assigning null only clears the field.
                _elementCreation = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Defines the lower multiplicities of the configured element. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        /// 
        public string LowerMultiplicity
        {
            get
            {
                return _lowerMultiplicity;
            }
            set
            {
                // As with the other string facets, failing the positive-integer check reports a
                // message, and the next line stores the text anyway.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "LowerMultiplicity", value));
                }
                _lowerMultiplicity = value;
            }
        }

        /// <summary>
        /// Within the parent element, two attributes are of major importance for increasing the multiplicity of the configured element. On the one hand there is the upperMultiplicity attribute which holds the value that defines the maximum multiplicity that is allowed.  On the other hand, there is the upperMultiplicityInfinite attribute which holds the value that defines the current state of the definition, whether it is finite or infinite. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        /// 
        public string UpperMultiplicity
        {
            get
            {
                return _upperMultiplicity;
            }
            set
            {
                // Same rule as LowerMultiplicity: the text is checked as a positive integer,
                // reported on failure, and then stored unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicity", value));
                }
                _upperMultiplicity = value;
            }
        }

        /// <summary>
        /// This is the counterpart to the upperMultiplicity attribute. The upperMultiplicityInfinite attribute defines if the multiplicity of the configuration element is finite or infinite. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        /// 
        public string UpperMultiplicityIsInfinite
        {
            get
            {
                return _upperMultiplicityIsInfinite;
            }
            set
            {
                // Checked as a boolean facet like RequiresIndex; an invalid value is reported and
                // still kept.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "UpperMultiplicityIsInfinite", value));
                }
                _upperMultiplicityIsInfinite = value;
            }
        }
        #endregion Implementation of IApmcDefinitionElement ...

        #region Implementation of IApmcFloatParamDef ...
        /// <summary>
        /// The value serves as the default value for the configured element. [LifeCycleStatus = CANDIDATE!!!]
        /// </summary>
        /// 
        public double DefaultValue
        {
            get
            {
                // A fresh instance has the flag false, so reading before any assignment throws;
                // once 0.0 is assigned the flag is true, which keeps an assigned zero distinct
                // from no value.
                if (!HasDefaultValue)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ApmcFloatParamDef.DefaultValue' failed. A value must be assigned first.");
                }
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
                // Every assignment, including one from ReadElementsFromXml, marks the value as
                // present.
                HasDefaultValue = true;
            }
        }

        /// <summary>
        /// The flag can be set directly: false hides the value without clearing _defaultValue, and
        /// true without an assignment exposes whatever _defaultValue holds, which is 0 on a new
        /// instance.
        /// </summary>
        public bool HasDefaultValue
        {
            get
            {
                return _hasDefaultValue;
            }
            set
            {
                _hasDefaultValue = value;
            }
        }

        /// <summary>
        /// The upper boundary for this configured element. [LifeCycleStatus = CANDIDATE!!!], atpVariation, atpSplitable
        /// </summary>
        /// 
        public ILimitValue Max
        {
            get
            {
                return _max;
            }
            set
            {

                // The new limit is stored and, when not null, gets this object as its parent; null
                // clears the upper limit.
                _max = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The lower boundary for this configured element. [LifeCycleStatus = CANDIDATE!!!], atpSplitable; atpVariation
        /// </summary>
        /// 
        public ILimitValue Min
        {
            get
            {
                return _min;
            }
            set
            {

                // Mirrors Max: the lower limit is stored and a non-null value is attached to this
                // object as its parent.
                _min = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion Implementation of IApmcFloatParamDef ...
        #region Implementation of IIdentifiable ...
        /// <summary>
        /// Gets the child (the short name fragment or the referrable object) with the specified short name.
        /// </summary>
        /// <returns>The named child object or <c>null</c>.</returns>
        /// 
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Looks for the name in Desc, AdminData, Introduction and then Annotations,
                // returning the first non-null hit, so a name found in an earlier part hides the
                // same name in a later one.
                IAutosarReferrableObject tmpChildObject;
                if (Desc != null)
                {
                    tmpChildObject = Desc[shortName];
                    if (tmpChildObject != null)
                    {
                        return tmpChildObject;
                    }
                }

                if (AdminData != null)
                {
                    tmpChildObject = AdminData[shortName];
                    if (tmpChildObject != null)
                    {
                        return tmpChildObject;
                    }
                }

                if (Introduction != null)
                {
                    tmpChildObject = Introduction[shortName];
                    if (tmpChildObject != null)
                    {
                        return tmpChildObject;
                    }
                }


                // Annotations is queried without a null check, unlike the three parts above.
                tmpChildObject = Annotations[shortName];
                if (tmpChildObject != null)
                {
                    return tmpChildObject;
                }


                // No match in the four parts gives null; ShortNameFragments, LongName,
                // ElementCreation, Max and Min are not searched here.
                return null;
            }
        }
        #endregion Implementation of IIdentifiable ...

        #region Own methods ...
        /// <summary>
        /// Creates an instance of type IApmcElementCreationEnum as child element of the current object.
        /// </summary>
        /// <returns>The created object</returns>
        /// 
        public IApmcElementCreationEnum CreateElementCreation()
        {
            // Assigning through the ElementCreation property makes the factory's new object a
            // child of this one, and it replaces any ElementCreation already set.
            ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
            return ElementCreation;
        }

        /// <summary>
        /// Creates an instance of type ILimitValue as child element of the current object.
        /// </summary>
        /// <returns>The created object</returns>
        /// 
        public ILimitValue CreateMax()
        {
            // Replaces any existing upper limit with a new one from the factory; the Max setter
            // attaches it to this object.
            Max = V4xxMain.Factory.CreateLimitValue();
            return Max;
        }

        /// <summary>
        /// Creates an instance of type ILimitValue as child element of the current object.
        /// </summary>
        /// <returns>The created object</returns>
        /// 
        public ILimitValue CreateMin()
        {
            // Like CreateMax, but for the lower limit.
            Min = V4xxMain.Factory.CreateLimitValue();
            return Min;
        }
        #endregion Own methods ...

        #region Implementation of IAutosarObjectBase ...
        /// <summary>
        /// Lets a visitor visit the current object.
        /// Accepts a visitor according to the Visitor-Pattern.
        /// Lets the visitor visit this object and it's direct children.
        /// Used to perform some operation on the object graph.
        /// </summary>
        /// <param name="visitor">The visitor that visits the object tree.</param>
        /// 
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // An object marked deleted is skipped, and so are all its children, because nothing
            // below this point runs.
            if (IsDeleted)
            {
                return;
            }

            // This object is visited before its children, then the level goes up so that children
            // are compared against MaxLevel at one level deeper.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;

            // Visit direct children if the maximum level has not been reached.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Children are visited in this fixed order, each with its property name as the
                // role. Empty collections and null members are skipped.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
                if (ElementCreation != null)
                {
                    ElementCreation.AcceptVisitor(visitor, "ElementCreation");
                }
                if (Max != null)
                {
                    Max.AcceptVisitor(visitor, "Max");
                }
                if (Min != null)
                {
                    Min.AcceptVisitor(visitor, "Min");
                }
            }

            // Restores the level so that sibling objects visited after this one start from the
            // same depth. Example: with MaxLevel 1 and a starting level of 0, this object is
            // visited and the level becomes 1; since 1 <= 1 the children are visited, each child
            // raises the level to 2 and skips its own children, and the level ends back at 0.
            visitor.CurrentLevel--;
        }
        #endregion Implementation of IAutosarObjectBase ...

        #region Implementation of IAutosarObject ...
        /// <summary>
        /// Gets the type descriptor of the current object.
        /// </summary>
        /// 
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the current object.
        /// </summary>
        /// 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached in the static field, so every
                // instance shares one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ApmcFloatParamDef));
                    // XsdName is the XML element name for this type, while QualifiedName is the
                    // class name.
                    _typeDescriptor.XsdName = "APMC-FLOAT-PARAM-DEF";
                    _typeDescriptor.QualifiedName = "ApmcFloatParamDef";
                    _typeDescriptor.Description = "This meta-class represents a float parameter on the \"definition\" side of the target-configuration. [LifeCycleStatus = CANDIDATE!!!]";
                    // Links to the base type's descriptor, so properties inherited from
                    // AutosarIdentifiableObject come from there and are not added again below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IApmcFloatParamDefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IApmcParameterDefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcFloatParamDefHelper.TypeDescriptor.PropertyDescriptors["DefaultValue"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcFloatParamDefHelper.TypeDescriptor.PropertyDescriptors["Max"]);
                    ((ICollection<IPropertyDescriptor>)(_typeDescriptor.PropertyDescriptors)).Add(IApmcFloatParamDefHelper.TypeDescriptor.PropertyDescriptors["Min"]);
                }
                // Later calls skip the build and return the cached descriptor, including the
                // interface and property lists added on the first call.
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the ITypeDescriptor of this type.
        /// </summary>
        /// <returns>The type descriptor of this instance.</returns>
        /// 
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // The instance method returns the shared static descriptor, so this gives the same
            // object for every instance.
            return TypeDescriptor;
        }

        /// <summary>
        /// Overridden. Gets the value of a specific property.
        /// </summary>
        /// <param name="propertyName">The name of the property to read.</param>
        /// <param name="found">If the specified property has been found. <c>true</c> if the property was found otherwise <c>false</c>.</param>
        /// <returns>The value of the property.</returns>
        /// 
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Call base type first.
            object tmpObject = base.GetPropertyValue(propertyName, ref found);
            // Names the base type knows are answered there first, so a property here with the same
            // name as a base property would never be reached.
            if (found)
            {
                return tmpObject;
            }

            // Names are matched by exact, case-sensitive string comparison; for example "origin"
            // finds nothing here.
            if (propertyName == "Origin")
            {
                found = true;
                return Origin;
            }
            if (propertyName == "RequiresIndex")
            {
                found = true;
                return RequiresIndex;
            }
            if (propertyName == "ElementCreation")
            {
                found = true;
                return ElementCreation;
            }
            if (propertyName == "LowerMultiplicity")
            {
                found = true;
                return LowerMultiplicity;
            }
            if (propertyName == "UpperMultiplicity")
            {
                found = true;
                return UpperMultiplicity;
            }
            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                found = true;
                return UpperMultiplicityIsInfinite;
            }

            // Unlike the DefaultValue getter, this path never throws: it returns the boxed double
            // when the flag is set and null otherwise.
            if (propertyName == "DefaultValue")
            {
                found = true;
                if (HasDefaultValue)
                {
                    return DefaultValue;
                }
                return null;
            }
            if (propertyName == "Max")
            {
                found = true;
                return Max;
            }
            if (propertyName == "Min")
            {
                found = true;
                return Min;
            }
            // No name matched in the base type or here, so found is false and the caller gets
            // null.
            found = false;
            return null;
        }

        /// <summary>
        /// Overridden. Sets a property value.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The new property value.</param>
        /// <returns><c>true</c> if the property was found otherwise <c>false</c></returns>
        /// 
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Call base type first.
            if (base.SetPropertyValue(propertyName, value))
            {
                // The base type handles its own properties first, and a true result there ends the
                // lookup.
                return true;
            }

            if (propertyName == "Origin")
            {
                // The "as" cast turns a non-string value into null, so passing a number for Origin
                // stores null and still returns true.
                Origin = value as string;
                return true;
            }
            if (propertyName == "RequiresIndex")
            {
                // Goes through the property setter, so the boolean check and validator message
                // apply here as they do on direct assignment.
                RequiresIndex = value as string;
                return true;
            }
            if (propertyName == "ElementCreation")
            {
                // The setter makes a non-null value a child of this object; a value of another
                // type becomes null and clears the field.
                ElementCreation = value as IApmcElementCreationEnum;
                return true;
            }
            if (propertyName == "LowerMultiplicity")
            {
                LowerMultiplicity = value as string;
                return true;
            }
            if (propertyName == "UpperMultiplicity")
            {
                UpperMultiplicity = value as string;
                return true;
            }
            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                UpperMultiplicityIsInfinite = value as string;
                return true;
            }

            if (propertyName == "DefaultValue")
            {
                // Null only clears the flag; the old number stays in _defaultValue but can no
                // longer be read through DefaultValue.
                if (value == null)
                {
                    HasDefaultValue = false;
                    return true;
                }
                // The unboxing cast needs a boxed double, so a boxed int such as 1 throws
                // InvalidCastException instead of being converted.
                DefaultValue = (double)value;
                return true;
            }
            if (propertyName == "Max")
            {
                Max = value as ILimitValue;
                return true;
            }
            if (propertyName == "Min")
            {
                Min = value as ILimitValue;
                return true;
            }
            // False tells the caller that neither the base type nor this class knows the name.
            return false;
        }

        /// <summary>
        /// Overridden.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted.</param>
        /// 
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object's own children are removed first through a null argument, and the object
            // is then marked deleted before this one detaches it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // The fragment collection's DeleteChild gets the same argument, so null clears the
                // whole collection.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                // A specific object is removed from the first member that holds it, and the method
                // then stops.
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
            if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || ElementCreation == objectToBeDeleted)
            {
                ElementCreation = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Max == objectToBeDeleted)
            {
                Max = null;
                if (objectToBeDeleted != null) return;
            }
            // Min is the last branch. A non-null object that matched none of the members throws
            // here, after it has already had DeleteChild(null) called and IsDeleted set above.
            if (objectToBeDeleted == null || Min == objectToBeDeleted)
            {
                Min = null;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion Implementation of IAutosarObject ...

        #region Implementation of IXmlFormat ...
        /// <summary>
        /// Writes the content of the node as xml into the specified stream.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to write to.</param>
        /// 
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base type's elements are written first, and the ones below follow in the order
            // ReadElementsFromXml expects them.
            base.WriteElementsAsXml(xmlWriter);
            // Each string element is written only when its field is not null; an empty string
            // still produces an empty element.
            if (_origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
            if (_requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(RequiresIndex);
                xmlWriter.WriteEndElement();
            }
            if (ElementCreation != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);
                ElementCreation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (_lowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(LowerMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicity);
                xmlWriter.WriteEndElement();
            }
            if (_upperMultiplicityIsInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(UpperMultiplicityIsInfinite);
                xmlWriter.WriteEndElement();
            }

            // The default value is written only while the flag is set, with its text produced by
            // Float64ToString.
            if (HasDefaultValue)
            {
                xmlWriter.WriteStartElement("DEFAULT-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(DefaultValue));

                xmlWriter.WriteEndElement();
            }

            // MAX and MIN are wrapper elements; the limit object writes its own content between
            // the start and end tags.
            if (Max != null)
            {
                xmlWriter.WriteStartElement("MAX", XmlFormatHelpers.ArNamespaceUrl);
                Max.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Min != null)
            {
                xmlWriter.WriteStartElement("MIN", XmlFormatHelpers.ArNamespaceUrl);
                Min.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of the node from the specified xmlReader.
        /// </summary>
        /// <param name="xmlReader">The xmlReader to read from.</param>
        /// 
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The base type reads its elements first and leaves the reader on the next node, which
            // is then compared against each element name of this type in turn.
            base.ReadElementsFromXml(xmlReader);
            // Each element is checked once, in the same order as WriteElementsAsXml. For example,
            // if MIN came before MAX in the input, the MAX check would fail, MIN would be read,
            // and MAX would be left unread by this method.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ORIGIN")
            {
                // An empty element such as <ORIGIN/> leaves Origin unchanged. For a non-empty one,
                // the first Read moves to the text, ReadContentAsString reads it and stops at the
                // end tag, and the Read below moves past the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    Origin = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    // The setter runs its boolean check on the text read, so an invalid value in
                    // the file is reported and still kept.
                    RequiresIndex = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ELEMENT-CREATION")
            {
                // A new child is created and attached, and it reads its own content; the Read
                // after that advances past the point where the child leaves the reader.
                ElementCreation = CreateElementCreation();
                ElementCreation.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    // Stored through the setter, so invalid text in the file produces a validator
                    // message but is kept.
                    LowerMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    // Same handling as LOWER-MULTIPLICITY: a non-empty element is read as text,
                    // checked and stored.
                    UpperMultiplicity = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    // Read as text and passed through the setter's boolean check.
                    UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEFAULT-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "DEFAULT-VALUE");

                    // ReadContentAsDouble parses the text as an XML double and throws if it
                    // cannot; on success the setter also sets HasDefaultValue.
                    DefaultValue = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MAX")
            {
                // Any existing upper limit is replaced by a new child, which reads the contents of
                // the MAX element itself.
                Max = CreateMax();
                Max.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MIN")
            {
                // Same as MAX: a new lower limit is created, attached, and fills itself from the
                // MIN element.
                Min = CreateMin();
                Min.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion Implementation of IXmlFormat ...

        #region Private fields ...
        /// <summary>
        /// The string fields hold raw text; null means the element is absent, and
        /// WriteElementsAsXml then leaves it out.
        /// </summary>
        private string _origin;
        private string _requiresIndex;
        private IApmcElementCreationEnum _elementCreation;
        private string _lowerMultiplicity;
        private string _upperMultiplicity;
        private string _upperMultiplicityIsInfinite;
        /// <summary>
        /// Holds a meaningful number only while _hasDefaultValue is true; clearing the flag leaves
        /// the old number in place.
        /// </summary>
        private double _defaultValue;
        private bool _hasDefaultValue;
        /// <summary>
        /// Max and Min are children of this object: their setters set ParentElement, and
        /// AcceptVisitor and DeleteChild treat them as children.
        /// </summary>
        private ILimitValue _max;
        private ILimitValue _min;
        #endregion Private fields ...
    }
}
