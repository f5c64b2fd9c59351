/*
 * Builds the descriptor for a mapping between two client-server operations of different interfaces
 * on first access, then caches it. Its realized list holds just itself and AutosarObject. It
 * declares an unbounded collection of argument mappings and three optional single references. Both
 * operation references use the IClientServerOperationObjectRefHelper descriptor, whose Dest points
 * at IClientServerOperationHelper, so the first read here can build those two descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClientServerOperationMappingHelper
    {

        /// <summary>
        /// Static cache, null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClientServerOperationMapping));
                    _typeDescriptor.XsdName = "IClientServerOperationMapping";
                    _typeDescriptor.QualifiedName = "ClientServerOperationMapping";
                    _typeDescriptor.Description = "Defines the mapping of two particular ClientServerOperations in context of two different ClientServerInterfaces.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self entry, taken from the field already assigned above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor /* self */);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); /* from: AutosarObject */

                    // Property descriptors.
                    IPropertyDescriptor privativeDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Argument mappings have multiplicity 0..*, so a mapping with no argument
                    // mappings is valid. The collection is splitable and typed by the data
                    // prototype mapping descriptor.
                    privativeDescriptor_1.Name = "ArgumentMappings";
                    privativeDescriptor_1.XsdName = "ARGUMENT-MAPPINGS";
                    privativeDescriptor_1.QualifiedName = "ClientServerOperationMapping.argumentMapping";
                    privativeDescriptor_1.Description = "Defines the mapping of two particular ArgumentDataPrototypes with unequal names or unequal semantic (resolution or range) in context of Operations.";
                    privativeDescriptor_1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataPrototypeMappingHelper.TypeDescriptor);
                    privativeDescriptor_1.LowerMultiplicity = 0;
                    privativeDescriptor_1.UpperMultiplicity = Int32.MaxValue;
                    privativeDescriptor_1.IsSplitable = true;
                    // Single-part split key with no variation point label, unlike the blueprint
                    // mapping helpers. IsOrdered and LatestBindingTime are left unset for this
                    // property.
                    privativeDescriptor_1.Splitkey = "argumentMapping";
                    privativeDescriptor_1.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The lower multiplicity is 0, so the descriptor does not require either
                    // operation reference, even though a mapping names two operations.
                    privativeDescriptor_2.Name = "FirstOperationRef";
                    privativeDescriptor_2.XsdName = "FIRST-OPERATION-REF";
                    privativeDescriptor_2.QualifiedName = "ClientServerOperationMapping.firstOperation";
                    privativeDescriptor_2.Description = "First to-be-mapped ClientServerOperation of a ClientServerInterface.";
                    privativeDescriptor_2.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_2.LowerMultiplicity = 0;
                    privativeDescriptor_2.UpperMultiplicity = 1;
                    privativeDescriptor_2.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional 0..1 reference to a data transformation, typed by that
                    // transformation's object-ref descriptor.
                    privativeDescriptor_3.Name = "FirstToSecondDataTransformationRef";
                    privativeDescriptor_3.XsdName = "FIRST-TO-SECOND-DATA-TRANSFORMATION-REF";
                    privativeDescriptor_3.QualifiedName = "ClientServerOperationMapping.firstToSecondDataTransformation";
                    privativeDescriptor_3.Description = "This reference indicates that a DataTransformation is intended in the context of the ClientServerOperationMapping.";
                    privativeDescriptor_3.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataTransformationObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_3.LowerMultiplicity = 0;
                    privativeDescriptor_3.UpperMultiplicity = 1;
                    privativeDescriptor_3.LifeCycleStatus = "valid";

                    IPropertyDescriptor privativeDescriptor_4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Uses the same ref descriptor object as FirstOperationRef, so both
                    // properties' TypeDescriptors lists hold one shared instance.
                    privativeDescriptor_4.Name = "SecondOperationRef";
                    privativeDescriptor_4.XsdName = "SECOND-OPERATION-REF";
                    privativeDescriptor_4.QualifiedName = "ClientServerOperationMapping.secondOperation";
                    privativeDescriptor_4.Description = "Second to-be-mapped ClientServerOperation of a ClientServerInterface.";
                    privativeDescriptor_4.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IClientServerOperationObjectRefHelper.TypeDescriptor);
                    privativeDescriptor_4.LowerMultiplicity = 0;
                    privativeDescriptor_4.UpperMultiplicity = 1;
                    privativeDescriptor_4.LifeCycleStatus = "valid";

                }
                // Returns the cached object on calls after the first.
                return _typeDescriptor;
            }
        }

        public IClientServerOperationMappingHelper()
        {
        }
    }
}
