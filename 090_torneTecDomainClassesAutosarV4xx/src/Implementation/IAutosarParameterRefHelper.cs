/*
 * Builds and caches on first read the descriptor for IAutosarParameterRef, which offers two ways
 * to point at a parameter: an instance reference and a plain object reference to a data prototype.
 * Both properties are optional (0..1), and the descriptor itself records no rule that exactly one
 * of them is set. Only two realized interfaces are listed, itself and IAutosarObject. As
 * elsewhere, the field is set before that list reads this same getter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAutosarParameterRefHelper
    {
        /// <summary>
        /// Cached descriptor; it is null until the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The early assignment keeps the self-entry in the realized-interface list
                    // from recursing.
                    _typeDescriptor = (new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAutosarParameterRef)));
                    _typeDescriptor.XsdName = "IAutosarParameterRef";
                    _typeDescriptor.QualifiedName = "AutosarParameterRef";
                    _typeDescriptor.Description = "This class represents a reference to a parameter within AUTOSAR which can be one of the following use cases: localParameter: * localParameter which is used as whole (e.g. sharedAxis for curve) autosarVariable: * a parameter provided via PortPrototype which is used as whole (e.g. parameterAccess) * an element inside of a composite local parameter typed by ApplicationDatatype (e.g. sharedAxis for a curve) * an element inside of a composite parameter provided via Port and typed by ApplicationDatatype (e.g. sharedAxis for a curve) autosarParameterInImplDatatype: * an element inside of a composite local parameter typed by ImplementationDatatype * an element inside of a composite parameter provided via PortPrototype and typed by ImplementationDatatype";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>((bool)true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarParameterRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // This is the instance-reference form, typed by the
                        // IParameterInAtomicSwcTypeInstanceRef descriptor, which that helper
                        // builds on first use.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "AutosarParameterIref";
                        propertyDescriptor.XsdName = "AUTOSAR-PARAMETER-IREF";
                        propertyDescriptor.QualifiedName = "AutosarParameterRef.autosarParameter";
                        propertyDescriptor.Description = "This instance reference is used if the calibration parameter is either imported via a port or is part of a composite data structure.";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IParameterInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
                        // This bound is 0..1, like the local reference below. A ParameterRef with
                        // neither or both set still fits these multiplicities.
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                    {
                        // This is the local form, a second block that reuses the name
                        // propertyDescriptor for a new descriptor.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "LocalParameterRef";
                        propertyDescriptor.XsdName = "LOCAL-PARAMETER-REF";
                        propertyDescriptor.QualifiedName = "AutosarParameterRef.localParameter";
                        propertyDescriptor.Description = "In the majority of cases this reference goes to ParameterDataPrototypes rather than VariableDataPrototypes. Pointing the reference to a VariableDataPrototype is limited to special use cases, e.g. if the AutosarParameterRef is used in the context of an SwAxisGrouped. This reference is used if the arParameter is local to the current component. Of course, it would technically also be feasible to use an InstanceRef for this case. However, the InstanceRef would not have a contextElement (because the current instance is the context). Hence, the local instance is a special case which may provide further optimization. Therefore an explicit reference is provided for this case.";
                        // The local form is typed by the general data-prototype ObjectRef
                        // descriptor rather than a parameter-specific one. This leaves room for
                        // the variable-prototype cases the description allows.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = new System.Nullable<int>((int)0);
                        propertyDescriptor.UpperMultiplicity = new System.Nullable<int>((int)1);
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                // The same cached instance is returned on every read after the first build.
                return _typeDescriptor;
            }
        }
    }
}
