/*
 * Builds one shared type descriptor for the IDiagnosticOperationCycleRefConditional interface on
 * first access and keeps it in a static field for later calls. The getter fills in naming,
 * life-cycle and realized-interface data. It then appends one required property whose type comes
 * from the operation-cycle object-reference helper, so the first read here can also trigger that
 * helper's own lazy construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticOperationCycleRefConditionalHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; from then on it returns the same instance to
        /// every caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any helper's TypeDescriptor is read. That lets
                    // the self-lookup below return this partly built instance instead of entering
                    // construction again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticOperationCycleRefConditional));
                    _typeDescriptor.XsdName = "IDiagnosticOperationCycleRefConditional";
                    _typeDescriptor.QualifiedName = "DiagnosticOperationCycleRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reads this class's own getter. Because _typeDescriptor is already non-null,
                    // the getter returns the current object, so the descriptor lists itself among
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticOperationCycleRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    #region Property Descriptors
                    var pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DiagnosticOperationCycleRef";
                    pd.XsdName = "DIAGNOSTIC-OPERATION-CYCLE-REF";
                    pd.QualifiedName = "DiagnosticOperationCycle";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticOperationCycleObjectRefHelper.TypeDescriptor);
                    // Bounds of 1 and 1 make the reference required and single-valued, and
                    // IsIdentityContributor counts it toward the element's identity.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.IsIdentityContributor = true;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}
