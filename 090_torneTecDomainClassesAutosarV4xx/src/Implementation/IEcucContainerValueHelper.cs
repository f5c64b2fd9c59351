/*
 * Builds, once per process, the descriptor for the container-value interface. The descriptor holds
 * its names, the interfaces it realizes, and four property descriptors: the definition reference,
 * parameter values, reference values and nested sub-containers. The getter stores the new
 * descriptor in the static field before filling it. The self-entry in the realized-interface list
 * and the sub-container property therefore both get that same instance instead of starting a
 * second build. The first read of TypeDescriptor does all the work, and every later read returns
 * the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucContainerValueHelper
    {
        /// <summary>
        /// Cache for the built descriptor. It is null until the getter below first runs, and
        /// nothing else assigns it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the meta description as an UML type descriptor for the IEcucContainerValue interface
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field here, before any metadata is added, is what stops
                    // recursion. Every later read of IEcucContainerValueHelper.TypeDescriptor in
                    // this build finds a non-null field and gets this instance back. If the
                    // assignment were moved after the lists are filled, the getter would call
                    // itself without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucContainerValue));

                    _typeDescriptor.XsdName = "IEcucContainerValue";
                    _typeDescriptor.QualifiedName = "EcucContainerValue";
                    _typeDescriptor.Description = "Represents a Container definition in the ECU Configuration Description.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    {
     

                        // The list opens with this helper's own descriptor, which at this point is
                        // the partly built instance already in the field. Each remaining entry
                        // reads another helper's descriptor and builds it if it has not been read
                        // yet.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerValueHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucIndexableValueHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    }
     


                    // Property Descriptor DefinitionRef
                    // -----------------------------------
                    {
                        // Each property block takes a fresh descriptor from AddNew and fills it in
                        // place. The local pd is scoped to its braces so the next block can reuse
                        // the name.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "DefinitionRef";
                        pd.XsdName = "DEFINITION-REF";
                        pd.QualifiedName = "EcucContainerValue.definition";
                        pd.Description = "Reference to the definition of this Container in the ECU Configuration Parameter Definition.";
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerDefObjectRefHelper.TypeDescriptor);
                        // 0 to 1 makes the definition reference optional and single-valued. Unlike
                        // the three lists below, it sets no binding time and no split key.
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor ParameterValues
                    // -----------------------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ParameterValues";
                        pd.XsdName = "PARAMETER-VALUES";
                        pd.QualifiedName = "EcucContainerValue.parameterValue";
                        pd.Description = "Aggregates all ECU Configuration Values within this Container. atpVariation: [RS_ECUC_00079]";
                        // With three element types, a parameter value may be described by any of
                        // the three parameter-value descriptors added here.
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAddInfoParamValueHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucNumericalParamValueHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucTextualParamValueHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        // int.MaxValue serves as the open upper bound, so 0 to int.MaxValue reads
                        // as zero or more entries. The same bound is used for reference values and
                        // sub-containers.
                        pd.UpperMultiplicity = int.MaxValue;
                        // IsSplitable is paired with a Splitkey made of two comma-separated paths:
                        // the element itself and its variation point's short label.
                        pd.IsSplitable = true;
                        pd.Splitkey = "parameterValue, parameterValue.variationPoint.shortLabel";
                        pd.LatestBindingTime = "postBuild";
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor ReferenceValues
                    // -----------------------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ReferenceValues";
                        pd.XsdName = "REFERENCE-VALUES";
                        pd.QualifiedName = "EcucContainerValue.referenceValue";
                        pd.Description = "Aggregates all References with this container. atpVariation: [RS_ECUC_00079]";
                        // Reference values accept the instance-reference and plain reference-value
                        // descriptors, the same two types that the description in
                        // IEcucContainerValue_ReferenceValueHelper names as valid choice elements.
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucInstanceReferenceValueHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucReferenceValueHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        pd.Splitkey = "referenceValue, referenceValue.variationPoint.shortLabel";
                        pd.LatestBindingTime = "postBuild";
                        pd.LifeCycleStatus = "valid";
                    }

                    // Property Descriptor SubContainers
                    // -----------------------------------
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "SubContainers";
                        pd.XsdName = "SUB-CONTAINERS";
                        pd.QualifiedName = "EcucContainerValue.subContainer";
                        pd.Description = "Aggregates all sub-containers within this container. atpVariation: [RS_ECUC_00078]";
                        // Adding the descriptor being built as the element type lets containers
                        // nest to any depth. This works only because the field already holds this
                        // instance.
                        pd.TypeDescriptors.Add(_typeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.IsSplitable = true;
                        // Unlike the other two lists, this split key starts from the
                        // sub-container's shortName rather than from the element itself.
                        pd.Splitkey = "subContainer.shortName, subContainer.variationPoint.shortLabel";
                        pd.LatestBindingTime = "postBuild";
                        pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
