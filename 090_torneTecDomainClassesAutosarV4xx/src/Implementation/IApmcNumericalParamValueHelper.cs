/*
 * Creates the one descriptor for the IApmcNumericalParamValue interface on demand, caches it in a
 * static field and returns it on every later read. It records naming, a description and the
 * candidate status, lists ten realized interface descriptors taken from other helpers, and adds a
 * single optional Value property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IApmcNumericalParamValueHelper
    {
        #region Fields

        /// <summary>
        /// Null marks the not-yet-built state; the getter tests only this by reference comparison.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Properties
        // Type descriptor for IApmcNumericalParamValue

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ReferenceEquals(_typeDescriptor, null))
                {
                    // Assigned first so that the self-entry added next returns this object rather
                    // than starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IApmcNumericalParamValue));
                    _typeDescriptor.XsdName = "IApmcNumericalParamValue";
                    _typeDescriptor.QualifiedName = "ApmcNumericalParamValue";
                    _typeDescriptor.Description = "This meta-class represents a numerical parameter on the \"value\" side of the target-configuration.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // After itself, the chain goes through the parameter-value,
                    // container-element-value, indexable-value and abstract-value descriptors,
                    // then the common identifiable and referrable bases.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcNumericalParamValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Value
                    IPropertyDescriptor value = _typeDescriptor.PropertyDescriptors.AddNew();
                    value.Name = "Value";
                    value.XsdName = "VALUE";
                    value.QualifiedName = "ApmcNumericalParamValue.value";
                    value.Description = "This attribute represents the value of the numerical parameter. [LifeCycleStatus = CANDIDATE!!!]";
                    // No type descriptor is attached to Value. The 0..1 bounds allow the value to
                    // be absent or present once.
                    value.LowerMultiplicity = 0;
                    value.UpperMultiplicity = 1;
                    value.LifeCycleStatus = "candidate";
                }
                // The same object is returned on every call after the first.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
