/*
 * Builds, on first read, the metadata descriptors for the CIdentifier interface and for its
 * simple-object wrapper, and caches each in a static field of its own helper class. Reading
 * ICIdentifierHelper.TypeDescriptor also builds the wrapper's descriptor, because it is added to
 * the realized-interfaces list, and both getters pull in IAutosarObjectHelper's descriptor. Each
 * getter assigns its field before filling the descriptor in, so the descriptor can list itself as
 * a realized interface without recursing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ICIdentifierHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; afterwards every read returns this one
        /// instance with its filled-in properties.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the field empty builds the descriptor; later reads skip
                // to the return and reuse it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICIdentifier));
                    _typeDescriptor.XsdName = "ICIdentifier";
                    _typeDescriptor.QualifiedName = "CIdentifier";
                    _typeDescriptor.Description = "This datatype represents a string, that follows the rules of C-identifiers.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads the property being defined. _typeDescriptor is already non-null at
                    // this point, so the getter hands back this same instance and the descriptor
                    // names itself first among its realized interfaces. Moving the assignment
                    // below this call would make the getter call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Runs the wrapper helper's getter, which builds that descriptor now if no
                    // earlier read has.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICIdentifierSimpleObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each braced block scopes its own _pd, so the same name serves every
                        // property. AddNew creates an entry in PropertyDescriptors and returns it
                        // for filling.
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "BlueprintValue";
                        _pd.XsdName = "BLUEPRINT-VALUE";
                        _pd.QualifiedName = "CIdentifier.blueprintValue";
                        _pd.Description = "This represents a description that documents how the value shall be defined when deriving objects from the blueprint. [LifeCycleStatus = DRAFT!!!]";
                        // Bounds 1..1 make BlueprintValue required and single-valued. The casts
                        // store the bounds as nullable ints.
                        _pd.LowerMultiplicity = (Int32?)1;
                        _pd.UpperMultiplicity = (Int32?)1;
                        _pd.LifeCycleStatus = "draft";
                    }
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "NamePattern";
                        _pd.XsdName = "NAME-PATTERN";
                        _pd.QualifiedName = "CIdentifier.namePattern";
                        _pd.Description = "This attribute represents a pattern which shall be used to define the value of the identifier if the CIdentifier in question is part of a blueprint. For more details refer to TPS_StandardizationTemplate.";
                        // Bounds 0..1 let NamePattern be absent or appear once.
                        _pd.LowerMultiplicity = (Int32?)0;
                        _pd.UpperMultiplicity = (Int32?)1;
                        _pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
    public class ICIdentifierSimpleObjectHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Same lazy pattern as ICIdentifierHelper: the first read builds and assigns, and
                // later reads return the cached descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICIdentifierSimpleObject));
                    _typeDescriptor.XsdName = "ICIdentifierSimpleObject";
                    _typeDescriptor.QualifiedName = "CIdentifierSimple";
                    _typeDescriptor.Description = "This class wraps a value of simple type CIdentifierSimple as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference is safe only because the field was assigned just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "Value";
                        _pd.XsdName = "Value";
                        _pd.QualifiedName = "CIdentifierSimple.value";
                        _pd.Description = "A value of simple type CIdentifierSimple";
                        // Bounds 1..1: a wrapper always carries exactly one Value.
                        _pd.LowerMultiplicity = (Int32?)1;
                        _pd.UpperMultiplicity = (Int32?)1;
                        _pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
