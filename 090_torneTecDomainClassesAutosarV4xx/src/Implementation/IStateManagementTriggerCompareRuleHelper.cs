/*
 * Builds and caches the metadata descriptor for IStateManagementTriggerCompareRule on first read.
 * After the naming text and draft status, it records the realized interfaces: the compare
 * condition and formula part bases, not the identifiable chain. It then adds one optional property
 * for the assumed current state.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for metamodel type IStateManagementTriggerCompareRule.
    /// </summary>
    public class IStateManagementTriggerCompareRuleHelper
	{
		/// <summary>
        /// Gets the ITypeDescriptor for the corresponding metamodel type.
        /// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (null == _typeDescriptor)
                {
                    // Assignment comes before configuration, so the self-referencing Add finds the
                    // field set and does not loop back into this block.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IStateManagementTriggerCompareRule));
                    _typeDescriptor.XsdName = @"IStateManagementTriggerCompareRule";
                    _typeDescriptor.QualifiedName = @"StateManagementTriggerCompareRule";
                    _typeDescriptor.Description = @"This meta-class represents the configuration of a compare rule for the processing of a trigger request.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"draft";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementTriggerCompareRuleHelper.TypeDescriptor);
                    // The list holds no identifiable or referrable descriptors, only the compare
                    // condition, formula part and root object bases.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IStateManagementCompareFormulaPartHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				    // AddNew supplies the descriptor that the following lines configure. Name and
				    // QualifiedName differ: the QualifiedName holds the metamodel role
				    // assumedCurrentState.
				    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _propertyDescriptor_AssumedCurrentStateIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    _propertyDescriptor_AssumedCurrentStateIref.Name = @"AssumedCurrentStateIref";
                    _propertyDescriptor_AssumedCurrentStateIref.XsdName = @"ASSUMED-CURRENT-STATE-IREF";
                    _propertyDescriptor_AssumedCurrentStateIref.QualifiedName = @"StateManagementTriggerCompareRule.assumedCurrentState";
                    _propertyDescriptor_AssumedCurrentStateIref.Description = @"This reference denotes the assumed current state for the given compare rule for trigger values. [LifeCycleStatus = DRAFT!!!]";
                    // The only permitted type is the instance-ref descriptor that locates a mode
                    // declaration in a state notification.
                    _propertyDescriptor_AssumedCurrentStateIref.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationInStateManagementStateNotificationInstanceRefHelper.TypeDescriptor);
                    // The 0..1 multiplicity lets the rule leave the assumed state unset.
                    _propertyDescriptor_AssumedCurrentStateIref.LowerMultiplicity = 0;
                    _propertyDescriptor_AssumedCurrentStateIref.UpperMultiplicity = 1;
                    _propertyDescriptor_AssumedCurrentStateIref.LifeCycleStatus = @"draft";
                }
                return _typeDescriptor;
            }
        }
    }
}
