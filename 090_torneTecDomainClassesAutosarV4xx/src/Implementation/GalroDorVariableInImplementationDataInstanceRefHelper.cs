/*
 * Builds, once and on demand, the ITypeDescriptor that describes the
 * GalroDorVariableInImplementationDataInstanceRef interface: its names, description, the interface
 * descriptors it realizes and four property descriptors. The static field caches the result, so
 * every later read of TypeDescriptor returns the same instance. Building it reads the
 * TypeDescriptor properties of other helpers, which build their own descriptors on first access in
 * the same way.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the GalroDorVariableInImplementationDataInstanceRef interface.
    /// </summary>
    public class GalroDorVariableInImplementationDataInstanceRefHelper
    {
        /// <summary>
        /// Cache for the descriptor, shared by all callers. It is null until the first read of
        /// TypeDescriptor and afterwards holds the single built instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the GalroDorVariableInImplementationDataInstanceRef interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the cache null runs the build below. Later reads go
                // straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step. Reads of TypeDescriptor during
                    // the build, including the one just below, then see a non-null cache and
                    // return this same object instead of starting a second build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(GalroDorVariableInImplementationDataInstanceRef));
                    _typeDescriptor.XsdName = "GalroDorVariableInImplementationDataInstanceRef";
                    _typeDescriptor.QualifiedName = "ArVariableInImplementationDataInstanceRef";
                    _typeDescriptor.Description = "This class represents the ability to navigate into a data element inside of an VariableDataPrototype which is typed by an ImplementationDatatype. Note that it shall not be used if the target is the VariableDataPrototype itself (e.g. if its a primitive). Note that this class follows the pattern of an InstanceRef but is not implemented based on the abstract classes because the ImplementationDataType isnt either, especially because ImplementationDataTypeElement isnt derived from AtpPrototype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Reads the very property this getter belongs to. Because the field is already
                    // set, it returns the descriptor under construction, so the descriptor lists
                    // itself among its realized interfaces without recursing again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Each braced block scopes its own prototype variable, adds a new property
                        // descriptor to this type and fills it. The blocks add PortPrototypeRef,
                        // RootVariableDataPrototypeRef, ContextDataPrototypeRefs and
                        // TargetDataPrototypeRef in that order.
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "PortPrototypeRef";
                        prototype.XsdName = "PORT-PROTOTYPE-REF";
                        prototype.QualifiedName = "ArVariableInImplementationDataInstanceRef.portPrototype";
                        prototype.Description = "This is the port providing/receiving the root of the variable";
                        prototype.TypeDescriptors.Add(IPortPrototypeObjectRefHelper.TypeDescriptor);
                        // A lower bound of 0 and an upper bound of 1 make the reference optional
                        // and single-valued.
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "RootVariableDataPrototypeRef";
                        prototype.XsdName = "ROOT-VARIABLE-DATA-PROTOTYPE-REF";
                        prototype.QualifiedName = "ArVariableInImplementationDataInstanceRef.rootVariableDataPrototype";
                        prototype.Description = "This refers to the VariableDataPrototype typed by the ImplementationDatatype in which the target can be found.";
                        prototype.TypeDescriptors.Add(IVariableDataPrototypeObjectRefHelper.TypeDescriptor);
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "ContextDataPrototypeRefs";
                        prototype.XsdName = "CONTEXT-DATA-PROTOTYPE-REFS";
                        prototype.QualifiedName = "ArVariableInImplementationDataInstanceRef.contextDataPrototype";
                        prototype.Description = "This is a context in case there are subelements with explicit types. The reference has to be ordered to properly reflect the nested structure.";
                        prototype.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                        prototype.LowerMultiplicity = 0;
                        // int.MaxValue as the upper bound leaves the number of context references
                        // unbounded, from zero upward.
                        prototype.UpperMultiplicity = int.MaxValue;
                        // Set only on this property of the four: the references form a sequence
                        // whose order is kept.
                        prototype.IsOrdered = true;
                        prototype.LifeCycleStatus = "valid";
                    }
                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "TargetDataPrototypeRef";
                        prototype.XsdName = "TARGET-DATA-PROTOTYPE-REF";
                        prototype.QualifiedName = "ArVariableInImplementationDataInstanceRef.targetDataPrototype";
                        prototype.Description = "This reference points to the target ImplementationDataTypeElement.";
                        // Shares its element type with ContextDataPrototypeRefs but is limited to
                        // at most one reference.
                        prototype.TypeDescriptors.Add(IAbstractImplementationDataTypeElementObjectRefHelper.TypeDescriptor);
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                }
                // Returns the same cached instance on every call.
                return _typeDescriptor;
            }
        }
    }
}
