using System;
using System.Xml;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Linq;
// ReSharper disable CheckNamespace
// ReSharper disable UnusedMember.Global
// ReSharper disable CommentTypo
// ReSharper disable RedundantOverridenMember
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to define port-specific attributes for supporting use cases of data
    /// persistency on the required side.
    /// </summary>
    public class PersistencyDataRequiredComSpec : AutosarObject, IPersistencyDataRequiredComSpec 
    {
        #region Fields
        /// <summary>
        /// Only meaningful while _hasAccessMode is true.
        /// </summary>
        private PersistencyAccessEnum _accessMode;
        /// <summary>
        /// Tracks whether AccessMode is set, since an enum field always holds some value.
        /// </summary>
        private bool _hasAccessMode;
        private IPersistencyDataElementObjectRef _dataElementRef;
        /// <summary>
        /// Owned child. Its ParentElement is set to this instance by the InitValue setter.
        /// </summary>
        private IPersistencyDataRequiredComSpec_InitValue _initValue;
        /// <summary>
        /// Shared by all instances and built lazily by the static TypeDescriptor property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion // Fields

        #region AutosarObject overrides
        /// <summary>
        /// Compares two <see cref="IAutosarObject"/> instances with respect to their order  within an ordered sequence.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A signed number, indicating the relative values of this instance and the value parameter.</returns>
        public override int CompareTo(object obj)
        {
            var autosarObj = obj as IPersistencyDataRequiredComSpec;

            // A null argument sorts before this instance (result 1). Objects that are not this
            // meta-class are ordered by the base comparison only.
            if (autosarObj == null)
            {
                return (obj == null ? 1 : base.CompareTo(obj));
            }


            // The data element reference is the primary sort key, and equal references fall back
            // to the base comparison. Reading DataElementRef creates the reference object on this
            // instance if it did not exist yet, so comparing has that side effect.
            int compValue = ((IComparable)DataElementRef).CompareTo(autosarObj.DataElementRef);
            if (compValue != 0) return compValue;

            return base.CompareTo(obj);
        }
        #endregion // AutosarObject overrides

        #region Constructors
        /// <summary>
        /// The default constructor. Initializes only the type identifier.
        /// </summary>
        public PersistencyDataRequiredComSpec() { }

        /// <summary>
        /// Initializes the Parent property with the given parameter.
        /// </summary>
        public PersistencyDataRequiredComSpec(IAutosarObjectBase parent) : base(parent) { }
        #endregion // Constructors

        #region IPersistencyDataRequiredComSpec Members

        /// <summary>
        /// This attribute describes whether the port-prototype is used for non-explicit, implicit or read-only access.
        /// <para />
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">Thrown if no value has been assigned to this property.
        /// </exception>
        public PersistencyAccessEnum AccessMode
        {
            get
            {
                // The optional value has no in-band unset state, so reading it before assignment
                // throws. Callers such as GetPropertyValue and WriteElementsAsXml check
                // HasAccessMode first.
                if (!HasAccessMode)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                        "'PersistencyDataRequiredComSpec.AccessMode' failed. A value must be assigned first.");
                }
                return _accessMode;
            }
            set
            {
                // The flag is raised together with the value, so any assignment makes AccessMode
                // readable.
                _accessMode = value;
                HasAccessMode = true;
            }
        }

        /// <summary>
        /// Indicates whether the optional attribute <see cref="AccessMode"/> has a value assigned.
        /// </summary>
        public bool HasAccessMode
        {
            get { return _hasAccessMode; }
            // Setting false hides AccessMode without clearing the stored enum. Setting true alone
            // exposes whatever was stored last, or the enum default if nothing was ever assigned.
            set { _hasAccessMode = value; }
        }

        /// <summary>
        /// You define with the pid+did combination the data accessed for the specified persistency key.
        /// <para />
        /// If this reference is provided, then no init-values for client side are needed. In this case if the server
        /// side init-values still exist, they are considered override-able init-values. A deletion of registered data
        /// will lead to a reset of the data element to the init-value(s) defined on the server side. If there are
        /// no init-value(s) defined on the server side, then a PIM Default Init Value will be used instead.
        /// </summary>
        public IPersistencyDataElementObjectRef DataElementRef
        {
            get
            {
                if (_dataElementRef == null)
                {
                    // Created on first read with this instance as parent, so the getter never
                    // returns null. There is no setter: the target is changed on the returned
                    // reference object, and SetPropertyValue rejects this name.
                    _dataElementRef = new PersistencyDataElementObjectRef(this);
                }
                return _dataElementRef;
            }
        }

        /// <summary>
        /// This object holds the init-value.
        /// <para />
        /// Note that all structural (implementation) data specifications share a restricted kind of init values that
        /// are essentially constants. Init Values may only use literals defined within the data description language of
        /// AUTOSAR. No references to any other type, constant or function local variable are allowed.
        /// <para />
        /// 1. mixed application and implementation data specification * Application data specifications with
        ///    SwAsBaseType being a ‘native’ implementation type (i.e. using the CompuMethod IDENTICAL) shall use a
        ///    literal that is defined for the referenced application data type. This literal is refined by
        ///    mirroredDataType. * Application data specifications with SwAsBaseType being a non-native implementation
        ///    type shall use a literal that is defined for the referenced BaseType. This literal is refined by
        ///    mirroredDataType. 2. pure application data specification Application data specifications shall provide a
        ///    literal that is defined for the referenced application data type. 3. pure implementation data
        ///    specification Implementation data specifications shall provide a literal that is defined for the
        ///    referenced BaseType.
        /// <para />
        /// As of AUTOSAR Release 4.0.3, initial (default) values of data types (ImplementationDataType) are defined by
        /// the optional SwDataDef in SwBaseType, by the Init Value of an instance of ImplementationDataType, or by init
        /// values in the DataPrototypes typed by ImplementationDataType. See https://www.autosar.org/bsw/classic-
        /// platform/design-specification/bsw-overall/general-default-values for further details.
        /// <para />
        /// As of AUTOSAR Release 4.0.3, initial (default) values of data types below ApplicationPrimitive... and
        /// DataConstr are defined by the optional DefaultValue in SwDataDef, by the Init Value of an instance of
        /// DataType, or by the DataPrototype typed by DataType. See https://www.autosar.org/bsw/classic-
        /// platform/design-specification/bsw-overall/general-default-values for further details.
        /// <para />
        /// Note that constants can only be defined via the types "macro" and "constant specification" in the meta-
        /// model. In both cases the Init Value will not affect the initial value of variables of the type defined here,
        /// but is interpreted as the value of the constant (instead of the calculated value as defined for rule based
        /// values). The AUTOSAR C code generator issues a constant named according to the definition [BSW04023] if the
        /// init value is defined in data prototypes (typed by data types) in containers of type Constants. Support of
        /// Init Values on the application level is currently limited to single values only. For this reason, only the
        /// first element of this collection will be evaluated by the AUTOSAR C Code Generator.
        /// </summary>
        public IPersistencyDataRequiredComSpec_InitValue InitValue
        {
            get { return _initValue; }
            set
            {
                // Ownership moves to this instance by setting ParentElement on the new value. The
                // replaced value is not touched and keeps its ParentElement. Null clears the init
                // value.
                _initValue = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as
        /// <see cref="IApplicationAssocMapValueSpecification"/>. If <see cref="InitValue"/> is not of this type, null
        /// is returned on getter access, for setter access <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public IApplicationAssocMapValueSpecification ApplicationAssocMapValueSpecification
        {
            // Yields null both when no value is set and when the value is of another type.
            get { return InitValue as IApplicationAssocMapValueSpecification; }
            // All typed convenience setters route through InitValue. Setting any of them replaces
            // the current value whatever its type, and setting null clears it even when the
            // current value is of another type.
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as
        /// <see cref="IApplicationRuleBasedValueSpecification"/>. If <see cref="InitValue"/> is not of this type, null
        /// is returned on getter access, for setter access <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public IApplicationRuleBasedValueSpecification ApplicationRuleBasedValueSpecification
        {
            get { return InitValue as IApplicationRuleBasedValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as <see cref="IApplicationValueSpecification"/>.
        /// If <see cref="InitValue"/> is not of this type, null is returned on getter access, for setter access
        /// <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public IApplicationValueSpecification ApplicationValueSpecification
        {
            get { return InitValue as IApplicationValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as <see cref="IArrayValueSpecification"/>. If
        /// <see cref="InitValue"/> is not of this type, null is returned on getter access, for setter access
        /// <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public IArrayValueSpecification ArrayValueSpecification
        {
            get { return InitValue as IArrayValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as
        /// <see cref="ICompositeRuleBasedValueSpecification"/>. If <see cref="InitValue"/> is not of this type, null is
        /// returned on getter access, for setter access <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public ICompositeRuleBasedValueSpecification CompositeRuleBasedValueSpecification
        {
            get { return InitValue as ICompositeRuleBasedValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as <see cref="IConstantReference"/>. If
        /// <see cref="InitValue"/> is not of this type, null is returned on getter access, for setter access
        /// <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public IConstantReference ConstantReference
        {
            get { return InitValue as IConstantReference; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as
        /// <see cref="INotAvailableValueSpecification"/>. If <see cref="InitValue"/> is not of this type, null is
        /// returned on getter access, for setter access <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public INotAvailableValueSpecification NotAvailableValueSpecification
        {
            get { return InitValue as INotAvailableValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as
        /// <see cref="INumericalRuleBasedValueSpecification"/>. If <see cref="InitValue"/> is not of this type, null is
        /// returned on getter access, for setter access <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public INumericalRuleBasedValueSpecification NumericalRuleBasedValueSpecification
        {
            get { return InitValue as INumericalRuleBasedValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as <see cref="INumericalValueSpecification"/>.
        /// If <see cref="InitValue"/> is not of this type, null is returned on getter access, for setter access
        /// <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public INumericalValueSpecification NumericalValueSpecification
        {
            get { return InitValue as INumericalValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as <see cref="IRecordValueSpecification"/>. If
        /// <see cref="InitValue"/> is not of this type, null is returned on getter access, for setter access
        /// <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public IRecordValueSpecification RecordValueSpecification
        {
            get { return InitValue as IRecordValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as <see cref="IReferenceValueSpecification"/>.
        /// If <see cref="InitValue"/> is not of this type, null is returned on getter access, for setter access
        /// <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public IReferenceValueSpecification ReferenceValueSpecification
        {
            get { return InitValue as IReferenceValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Convenience property for accessing <see cref="InitValue"/> as <see cref="ITextValueSpecification"/>. If
        /// <see cref="InitValue"/> is not of this type, null is returned on getter access, for setter access
        /// <see cref="InitValue"/> is set to the specified instance.
        /// </summary>
        public ITextValueSpecification TextValueSpecification
        {
            get { return InitValue as ITextValueSpecification; }
            set { InitValue = value; }
        }

        /// <summary>
        /// Getter-only convenience property for accessing an AUTOSAR object by a given short name, which was created
        /// and added to this instance using the <see cref="IGraphNode"/> interface. This is a convenient method to
        /// retrieve a child based solely on short names, for example when searching for an AUTOSAR (meta) class in an
        /// XML tree. Currently, the actual search will be performed only on the first level when calling this property.
        /// Note that shortName is protected as property of <see cref="IMultilanguageReferrable"/> and must be specified
        /// in an AUTOSAR model to make this getter working.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Without an init value every name yields null. Otherwise the search is delegated one
            // level into the init value.
            get
            {
                // property InitValue is the only valid containment
                return InitValue == null ? null : ((IAutosarObject)InitValue)[shortName];
            }
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="IApplicationAssocMapValueSpecification"/> named
        /// <see cref="ApplicationAssocMapValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="IApplicationAssocMapValueSpecification"/> object.</returns>
        public IApplicationAssocMapValueSpecification CreateInitValueAsApplicationAssocMapValueSpecification()
        {
            // Any previous init value is replaced. Assigning through InitValue makes this instance
            // the new object's parent before it is returned.
            var obj = V4xxMain.Factory.CreateApplicationAssocMapValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="IApplicationRuleBasedValueSpecification"/> named
        /// <see cref="ApplicationRuleBasedValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="IApplicationRuleBasedValueSpecification"/> object.</returns>
        public IApplicationRuleBasedValueSpecification CreateInitValueAsApplicationRuleBasedValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateApplicationRuleBasedValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="IApplicationValueSpecification"/> named <see cref="ApplicationValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="IApplicationValueSpecification"/> object.</returns>
        public IApplicationValueSpecification CreateInitValueAsApplicationValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateApplicationValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="IArrayValueSpecification"/> named <see cref="ArrayValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="IArrayValueSpecification"/> object.</returns>
        public IArrayValueSpecification CreateInitValueAsArrayValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateArrayValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="ICompositeRuleBasedValueSpecification"/> named
        /// <see cref="CompositeRuleBasedValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="ICompositeRuleBasedValueSpecification"/> object.</returns>
        public ICompositeRuleBasedValueSpecification CreateInitValueAsCompositeRuleBasedValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateCompositeRuleBasedValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="IConstantReference"/> named <see cref="ConstantReference"/>.
        /// </summary>
        /// <returns>The created <see cref="IConstantReference"/> object.</returns>
        public IConstantReference CreateInitValueAsConstantReference()
        {
            var obj = V4xxMain.Factory.CreateConstantReference();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="INotAvailableValueSpecification"/> named <see cref="NotAvailableValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="INotAvailableValueSpecification"/> object.</returns>
        public INotAvailableValueSpecification CreateInitValueAsNotAvailableValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateNotAvailableValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="INumericalRuleBasedValueSpecification"/> named
        /// <see cref="NumericalRuleBasedValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="INumericalRuleBasedValueSpecification"/> object.</returns>
        public INumericalRuleBasedValueSpecification CreateInitValueAsNumericalRuleBasedValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateNumericalRuleBasedValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="INumericalValueSpecification"/> named <see cref="NumericalValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="INumericalValueSpecification"/> object.</returns>
        public INumericalValueSpecification CreateInitValueAsNumericalValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateNumericalValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="IRecordValueSpecification"/> named <see cref="RecordValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="IRecordValueSpecification"/> object.</returns>
        public IRecordValueSpecification CreateInitValueAsRecordValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateRecordValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="IReferenceValueSpecification"/> named <see cref="ReferenceValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="IReferenceValueSpecification"/> object.</returns>
        public IReferenceValueSpecification CreateInitValueAsReferenceValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateReferenceValueSpecification();
            InitValue = obj;
            return obj;
        }

        /// <summary>
        /// The factory method for creating a new default implementation instance of type 
        /// <see cref="ITextValueSpecification"/> named <see cref="TextValueSpecification"/>.
        /// </summary>
        /// <returns>The created <see cref="ITextValueSpecification"/> object.</returns>
        public ITextValueSpecification CreateInitValueAsTextValueSpecification()
        {
            var obj = V4xxMain.Factory.CreateTextValueSpecification();
            InitValue = obj;
            return obj;
        }
        #endregion

        #region IVisitable Members
        /// <summary>
        /// Accepts the visitor by visiting itself and delegating to owned children.
        /// </summary>
        /// <param name="visitor">The visitor instance.</param>
        /// <param name="role">An optional string parameter that represents the role that the visited object
        /// plays within its owning object. It should be set to <see langword="null"/> if unused..</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted node is skipped together with everything below it, so the visitor never
            // sees it.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before the children and lowered after them, so siblings visited
            // later see the same level. Children are visited only while the raised level is within
            // MaxLevel. For example, entering at level 0 with MaxLevel 0 visits this node alone,
            // and with MaxLevel 1 it also visits its children.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The getter creates a missing reference, so the visitor always receives a
                // DataElementRef node here.
                if (DataElementRef != null)
                {
                    ((IAutosarObjectBase)DataElementRef).AcceptVisitor(visitor, nameof(DataElementRef));
                }
                if (InitValue != null)
                {
                    ((IAutosarObjectBase)InitValue).AcceptVisitor(visitor, nameof(InitValue));
                }
            }
            // Must stay paired with the increment above, including when no child is visited.
            visitor.CurrentLevel--;
        }
        #endregion // IVisitable Members

        #region ITypedObject Members
        /// <summary>
        /// Type descriptor for meta-class PersistencyDataRequiredComSpec. Same instance as returned by
        /// <see cref="GetTypeDescriptor"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and cached in the static field. The property
                // descriptors are taken from the interface helpers in the order AccessMode,
                // DataElementRef, InitValue, the same order used for XML output and input.
                if (_typeDescriptor == null)
                {
                    // Initialize type descriptor and properties
                    _typeDescriptor = new TypeDescriptor(typeof(PersistencyDataRequiredComSpec)) {
                        XsdName = "PERSISTENCY-DATA-REQUIRED-COM-SPEC",
                        QualifiedName = "PersistencyDataRequiredComSpec",
                        Description = "This meta-class represents the ability to define port-specific attributes for supporting use cases of data persistency on the required side.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,
                        LifeCycleStatus = "valid"
                    };

                    // Realized interfaces

                    // From interface IPersistencyDataRequiredComSpec
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDataRequiredComSpecHelper.TypeDescriptor);

                    // From interface IAbstractPersistencyRequireComSpec
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractPersistencyRequireComSpecHelper.TypeDescriptor);

                    // From interface IRPortComSpec
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);

                    // From interface IAutosarObject
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Properties

                    // From meta-class IAbstractPersistencyRequireComSpec
                    _typeDescriptor.PropertyDescriptors.Add(IAbstractPersistencyRequireComSpecHelper.TypeDescriptor.PropertyDescriptors["AccessMode"]);

                    // From meta-class IPersistencyDataRequiredComSpec
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDataRequiredComSpecHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);

                    // From meta-class IPersistencyDataRequiredComSpec
                    _typeDescriptor.PropertyDescriptors.Add(IPersistencyDataRequiredComSpecHelper.TypeDescriptor.PropertyDescriptors["InitValue"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Same as <see cref="TypeDescriptor"/>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance reports the same object.
            return TypeDescriptor;
        }
        #endregion // ITypedObject Members

        #region IAutosarObject Members
        /// <summary>
        /// Tries to retrieve the AUTOSAR property value with given port name. Sets the result argument
        /// <paramref name="found"/> accordingly depending on whether the property name could be processed using the
        /// <see cref="TypeDescriptor"/> instance. The method does not directly access ports of other objects, it only
        /// looks up its containing members. Even if <paramref name="found"/> is <see langword="true"/>, the return
        /// value may be <see langword="null"/> because the property might represent an optional element or attribute
        /// that is not initially set, or because it is intentionally set to null.
        /// </summary>
        /// <param name="propertyName">The name of the port.</param>
        /// <param name="found">Out parameter, set to <see langword="true" /> if the property name could be
        /// processed. <see langword="false" /> otherwise.</param>
        /// <returns>Value of the port, may be null.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name handled by the base class never
            // reaches the cases below.
            var propValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propValue;
            }
            switch (propertyName)
            {
                case "AccessMode":
                    found = true;
                    // Returns null for an unset AccessMode instead of letting the getter throw. A
                    // set value is returned boxed.
                    return HasAccessMode ? (object)AccessMode : null;
                case "DataElementRef":
                    found = true;
                    // Never null, since the getter creates the reference on demand.
                    return DataElementRef;
                case "InitValue":
                    found = true;
                    return InitValue;
            }
            found = false;
            return null;
        }
        /// <summary>
        /// Tries setting the property value for a property with given <paramref name="propertyName"/>. The method
        /// returns <see langword="true"/> if the property could be found and set, otherwise it returns
        /// <see langword="false"/>.
        /// </summary>
        /// <remarks>
        /// Note that in case the specified <paramref name="value"/>> is not supported, an exception is thrown.
        /// There are always three cases: 1. The port/property is present in this interface type: The method
        /// returns <see langword="true"/> after setting the port there. 2. The port is not present but inherited:
        /// The implementing methods will return <see langword="true"/> only if the property at hand can be set in the
        /// base type. 3. No port name set by this object or its inherited interfaces: The method returns
        /// <see langword="false" />.
        /// </remarks>
        /// <param name="propertyName">The name of the port.</param>
        /// <param name="value">Value for the port.</param>
        /// <returns><see langword="true" /> if a port with given name can be found and the value is set (may still be
        /// <see langword="null"/>), <see langword="false"/> otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties take precedence, the same as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "AccessMode":
                    // Null is the way to unset the optional attribute. The stored enum value is
                    // kept but hidden.
                    if (value == null)
                    {
                        HasAccessMode = false;
                        break;
                    }
                    // A value that cannot be unboxed to PersistencyAccessEnum throws
                    // InvalidCastException.
                    AccessMode = (PersistencyAccessEnum)value;
                    break;
                case "DataElementRef":
                    // The reference object is created and owned by this instance. Callers set its
                    // target on the object returned by DataElementRef.
                    throw new AutosarArgumentOutOfRangeException("Object reference property " +
                        "'PersistencyDataRequiredComSpec.DataElementRef' is readonly.");
                case "InitValue":
                    // A value of another type becomes null through the 'as' cast. That clears the
                    // init value, and the method still reports success.
                    InitValue = value as IPersistencyDataRequiredComSpec_InitValue;
                    break;
                default:
                    // Unknown names report false without an exception, so callers can try other
                    // handlers.
                    return false;
            }
            return true;
        }
        #endregion // IAutosarObject members

        #region IGraphNode Members

        /// <summary>
        /// Removes an indirectly owned child from the graph instance of this node. In case the specified child cannot
        /// be found, the method returns with no action. If not, the found object is set to deleted state. If it is a
        /// reference, its value is set to null (Nothing in Visual Basic).
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to remove from the collection of owned children.</param>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the given object is not a child of the element.
        /// </exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are cleared first by passing null, which in this method
            // means "clear the owned child". Only then is the child flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null); // Recursive deletion
                objectToBeDeleted.IsDeleted = true; // Mark as deleted
            }

            // Null, or the current init value, clears InitValue. InitValue is the only child
            // removable here; the data element reference is not matched and throws like any other
            // object.
            if (objectToBeDeleted == null || (object)InitValue == objectToBeDeleted)
            {
                InitValue = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // IGraphNode Members

        #region IXmlFormat Members

        /// <summary>
        /// Writes all XML elements for this and inherited interfaces to the specified <see cref="XmlWriter"/>
        /// instance. The writer is positioned within the XML file in a way that all elements for the AUTOSAR meta-
        /// class instance can be written and no closing tag is written at the end.
        /// </summary>
        /// <param name="xmlWriter">The XML writer instance to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The element order here must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // ACCESS-MODE

            if (HasAccessMode)
            {
                // Written only when set. An unset AccessMode produces no element at all, which
                // reading turns back into an unset attribute.
                xmlWriter.WriteStartElement("ACCESS-MODE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the schema uses hyphens; for example, a
                // member NAME_PART is written as NAME-PART. ReadElementsFromXml applies the
                // reverse replacement, so both places must change together.
                xmlWriter.WriteString(AccessMode.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            // DATA-ELEMENT-REF
            // This element MUST only be written if its parent element is not null and not a reference which is just
            // pointing to another XML file.
            if (DataElementRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DataElementRef).TargetPath))
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)DataElementRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // INIT-VALUE
            if (InitValue != null)
            {
                // INIT-VALUE wraps an element named after the value's implementation class.
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.ArNamespaceUrl);

                // These checks test concrete implementation classes, not interfaces, and are not
                // chained with else. An InitValue of any other class produces an empty INIT-VALUE
                // element, and a subclass of one of these classes is written under its base
                // class's element name.
                if (InitValue is ApplicationAssocMapValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is CompositeRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NotAvailableValueSpecification)
                {
                    xmlWriter.WriteStartElement("NOT-AVAILABLE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalRuleBasedValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is ReferenceValueSpecification)
                {
                    xmlWriter.WriteStartElement("REFERENCE-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if (InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    ((IXmlFormat)InitValue).WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                // Closes INIT-VALUE, which was opened before the type checks.
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads element data of this AUTOSAR meta-class instance and optionally its descendants. In case the
        /// indicated XML element does not exist, <see cref="IXmlFormat.ReadFromXml"/> is called with no action.
        /// Otherwise the method expects that the <paramref name="xmlReader"/> is positioned exactly on the first
        /// matching element for this AUTOSAR element within the stream at call time.
        /// </summary>
        /// <param name="xmlReader">The XML reader instance to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Inherited elements are read first. Each block below is optional and only consumes
            // its element when the reader is already on it, so elements must come in the order
            // ACCESS-MODE, DATA-ELEMENT-REF, INIT-VALUE. One out of order is left unread for the
            // caller.
            base.ReadElementsFromXml(xmlReader);

            // ACCESS-MODE
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "ACCESS-MODE"))
            {
                // When the node is empty, the reader is not advanced here, otherwise the subsequent element would be skipped
                if (!xmlReader.IsEmptyElement)
                {
                    // An empty ACCESS-MODE element has no content and leaves AccessMode unset.
                    // Only the Read after this block is applied to it.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ACCESS-MODE");
                    PersistencyAccessEnum val;
                    // This reverses the writer's mapping by turning hyphens back into underscores
                    // before parsing. When parsing fails, AccessMode keeps its previous state,
                    // which is unset if nothing was assigned before.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString()
                                .Replace("-", "_"), out val, this, "AccessMode"))
                    {
                        AccessMode = val;
                    }
                }
                // Moves past the closing tag, or past the empty element, so the next block sees
                // the following sibling.
                xmlReader.Read();
            }

            // DATA-ELEMENT-REF
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "DATA-ELEMENT-REF"))
            {
                ((IXmlFormat)DataElementRef).ReadFromXml(xmlReader);
                // Steps past the node where the reference's own reader stopped, so the INIT-VALUE
                // check sees the next sibling.
                xmlReader.Read();
            }

            // INIT-VALUE
            if ((xmlReader.NodeType == XmlNodeType.Element) &&
                (xmlReader.LocalName == "INIT-VALUE"))
            {
                // When the node is empty, the reader is not advanced here, otherwise the subsequent element would be skipped
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves onto the first child. The checks below run once each in a fixed order,
                    // and each match advances the reader. If two children appear in list order,
                    // both are read and the later one replaces InitValue, so only one value
                    // survives.
                    xmlReader.Read();

                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"))
                    {
                        // The create method already assigns InitValue and sets its parent, so the
                        // child reads its content while attached to this instance.
                        InitValue = CreateInitValueAsApplicationAssocMapValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsApplicationRuleBasedValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsApplicationValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsArrayValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsCompositeRuleBasedValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "CONSTANT-REFERENCE"))
                    {
                        InitValue = CreateInitValueAsConstantReference();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsNotAvailableValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsNumericalRuleBasedValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsNumericalValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsRecordValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "REFERENCE-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsReferenceValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType == XmlNodeType.Element) &&
                        (xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION"))
                    {
                        InitValue = CreateInitValueAsTextValueSpecification();
                        ((IXmlFormat)InitValue).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Only the closing INIT-VALUE tag may remain here. An unknown child ends up in
                    // HandleUnexpectedXmlNode, and so does a second value whose name is checked
                    // earlier in the list than the first one read.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "INIT-VALUE"))
                    {
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "INIT-VALUE");
                    }
                }
                // Moves past the closing INIT-VALUE tag or the empty element.
                xmlReader.Read();
            }
        }
        #endregion // IXmlFormat members
    } // end class PersistencyDataRequiredComSpec
} // end namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
