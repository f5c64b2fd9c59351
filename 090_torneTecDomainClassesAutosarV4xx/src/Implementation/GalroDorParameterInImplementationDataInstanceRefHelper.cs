/*
 * Lazily builds the shared type descriptor for GalroDorParameterInImplementationDataInstanceRef.
 * This interface leads from a port and a root parameter prototype, through an ordered chain of
 * context elements, to a target element. The first read of TypeDescriptor creates the descriptor,
 * caches it in the static field and links its realized interfaces. It then adds four reference
 * properties, each made by PropertyDescriptors.AddNew and filled in place. Every later read
 * returns the cached object without rebuilding it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds the type descriptor for GalroDorParameterInImplementationDataInstanceRef, built lazily on
    /// first read and shared afterwards.
    /// </summary>
    public class GalroDorParameterInImplementationDataInstanceRefHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read, and afterwards the single shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized interfaces and property types are read, so the
                    // self-reference below gets this instance rather than re-entering
                    // construction.
                    _typeDescriptor = (torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.GalroDorParameterInImplementationDataInstanceRef));
                    _typeDescriptor.XsdName = "GalroDorParameterInImplementationDataInstanceRef";
                    _typeDescriptor.QualifiedName = "ArParameterInImplementationDataInstanceRef";
                    _typeDescriptor.Description = "This class represents the ability to navigate into an element inside of an ParameterDataPrototype typed by an ImplementationDatatype. Note that it shall not be used if the target is the ParameterDataPrototype itself (e.g. if the target is a primitive data type). Note that this class follows the pattern of an InstanceRef but is not implemented based on the abstract classes because the ImplementationDataType isnt either, especially because ImplementationDataTypeElement (intentionally) isnt derived from AtpPrototype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This read of TypeDescriptor returns the half-built instance stored just
                    // above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        var td = _typeDescriptor.PropertyDescriptors.AddNew();
                        td.Name = "ContextDataPrototypeRefs";
                        td.XsdName = "CONTEXT-DATA-PROTOTYPE-REFS";
                        td.QualifiedName = "ArParameterInImplementationDataInstanceRef.contextDataPrototype";
                        td.Description = "This is a context in case there are subelements with explicit types. The reference has to be ordered to properly reflect the nested structure.";
                        // The context list and TargetDataPrototypeRef both point at the same
                        // element-reference descriptor.
                        td.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                        td.LowerMultiplicity = 0;
                        // With lower bound 0 and upper bound int.MaxValue, the context list may be
                        // empty or hold any count of references.
                        td.UpperMultiplicity = int.MaxValue;
                        // The order of context references is kept, because the description says it
                        // has to reflect the nested structure from the root down.
                        td.IsOrdered = true;
                        td.LifeCycleStatus = "valid";
                    }
                    {
                        var td = _typeDescriptor.PropertyDescriptors.AddNew();
                        td.Name = "PortPrototypeRef";
                        td.XsdName = "PORT-PROTOTYPE-REF";
                        td.QualifiedName = "ArParameterInImplementationDataInstanceRef.portPrototype";
                        td.Description = "This reference points to the PortPrototype providing/receiving the root of the parameter.";
                        td.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                        // Bounds 0..1 make the port reference optional and single-valued.
                        td.LowerMultiplicity = 0;
                        td.UpperMultiplicity = 1;
                        td.LifeCycleStatus = "valid";
                    }
                    {
                        var td = _typeDescriptor.PropertyDescriptors.AddNew();
                        td.Name = "RootParameterDataPrototypeRef";
                        td.XsdName = "ROOT-PARAMETER-DATA-PROTOTYPE-REF";
                        td.QualifiedName = "ArParameterInImplementationDataInstanceRef.rootParameterDataPrototype";
                        td.Description = "This refers to the ParameterDataPrototype typed by the implementationDataType in which the target can be found.";
                        td.TypeDescriptors.Add(IParameterDataPrototypeObjectRefHelper.TypeDescriptor);
                        // The root parameter reference is also 0..1, so it may be absent and never
                        // repeats.
                        td.LowerMultiplicity = 0;
                        td.UpperMultiplicity = 1;
                        td.LifeCycleStatus = "valid";
                    }
                    {
                        var td = _typeDescriptor.PropertyDescriptors.AddNew();
                        td.Name = "TargetDataPrototypeRef";
                        td.XsdName = "TARGET-DATA-PROTOTYPE-REF";
                        td.QualifiedName = "ArParameterInImplementationDataInstanceRef.targetDataPrototype";
                        td.Description = "This reference points to the target ImplementationDataTypeElement.";
                        td.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                        // The target reference is 0..1 as well, so none of the four properties is
                        // required.
                        td.LowerMultiplicity = 0;
                        td.UpperMultiplicity = 1;
                        td.LifeCycleStatus = "valid";
                    }
                }
                // Later reads skip the null check's body and return the cached descriptor
                // unchanged.
                return _typeDescriptor;
            }
        }
    }
}
