/*
 * Builds one shared metadata descriptor for the IApmcInstanceReferenceValue interface on first
 * request and returns that same object on every later request. The descriptor records schema and
 * qualified names, a description, a life-cycle status, the chain of interface descriptors it
 * realizes, and one optional property, ValueIref. The realized descriptors come from the other
 * helpers' TypeDescriptor properties, so the first read here also makes each of those helpers
 * build its own descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IApmcInstanceReferenceValueHelper
    {
        #region Fields

        /// <summary>
        /// Cached descriptor. It stays null until the first read of TypeDescriptor and is never
        /// reset after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Properties
        // Type descriptor for IApmcInstanceReferenceValue

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ReferenceEquals(_typeDescriptor, null))
                {
                    // The field is assigned before any other helper is called. Because of that,
                    // the self-reference below re-enters this getter, finds the field non-null and
                    // gets back this same, still-filling object instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IApmcInstanceReferenceValue));
                    _typeDescriptor.XsdName = "IApmcInstanceReferenceValue";
                    _typeDescriptor.QualifiedName = "ApmcInstanceReferenceValue";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration, i.e. in the design model.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Eleven realized descriptors are added. The list starts with this descriptor
                    // itself and runs through the abstract instance-reference, reference and
                    // container-element value descriptors down to IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcInstanceReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractInstanceReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // ValueIref
                    IPropertyDescriptor valueIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    valueIref.Name = "ValueIref";
                    valueIref.XsdName = "VALUE-IREF";
                    valueIref.QualifiedName = "ApmcInstanceReferenceValue.value";
                    valueIref.Description = "This instanceRef identifies an AtpFeature outside of the target-configuration. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638. [LifeCycleStatus = CANDIDATE!!!]";
                    // The only target type is the descriptor from IAnyInstanceRefHelper. With
                    // multiplicity 0..1, the value is optional and holds at most one reference.
                    valueIref.TypeDescriptors.Add(IAnyInstanceRefHelper.TypeDescriptor);
                    valueIref.LowerMultiplicity = 0;
                    valueIref.UpperMultiplicity = 1;
                    valueIref.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
