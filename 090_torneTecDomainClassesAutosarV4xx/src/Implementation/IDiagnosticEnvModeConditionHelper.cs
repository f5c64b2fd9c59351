/*
 * Builds, on the first read of TypeDescriptor, one shared metadata descriptor for the
 * IDiagnosticEnvModeCondition interface and returns that same descriptor on every later read.
 * Building it also builds the descriptors it points to: the realized interfaces and
 * IDiagnosticEnvModeElementObjectRef, whose getter in turn builds the BSW and SWC mode element
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEnvModeConditionHelper
	{
		/// <summary>
		/// Shared by every caller of the getter; it stays null until the first read fills it.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets an <see cref="Foundation.ITypeDescriptor"/> instance that describes a type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					// The field is assigned before any other getter is read. Any getter that leads
					// back here therefore gets this partly filled instance instead of starting
					// another build.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvModeCondition));
					_typeDescriptor.XsdName = "IDiagnosticEnvModeCondition";
					_typeDescriptor.QualifiedName = "DiagnosticEnvModeCondition";
					_typeDescriptor.Description = "DiagnosticEnvModeCondition are atomic condition based on the comparison of the active ModeDeclaration in a ModeDeclarationGroupProtoype with the constant value of a ModeDeclaration. The formulation of this condition uses only one DiagnosticEnvElement, which contains enough information to deduce the variable part (i.e. the part that changes at runtime) as well as the constant part of the comparison. Only DiagnosticCompareTypeEnum.isEqual or DiagnosticCompareTypeEnum.isNotEqual are eligible values for DiagnosticAtomicCondition.compareType.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reads this same getter. Because the field is already set, it returns this
					// object, so the descriptor lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				   
					var propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor0.Name = "ModeElementRef";
					propertyDescriptor0.XsdName = "MODE-ELEMENT-REF";
					propertyDescriptor0.QualifiedName = "DiagnosticEnvModeCondition.modeElement";
					propertyDescriptor0.Description = "This reference represents both the ModeDeclarationGroupPrototype and the ModeDeclaration relevant for the mode comparison.";
					// The element type is the object-reference descriptor, so the allowed targets
					// come from that descriptor's Dest property.
					propertyDescriptor0.TypeDescriptors.Add(IDiagnosticEnvModeElementObjectRefHelper.TypeDescriptor);
					// Lower 0 and upper 1: the reference may be left out or given once.
					propertyDescriptor0.LowerMultiplicity = 0;
					propertyDescriptor0.UpperMultiplicity = 1;
					propertyDescriptor0.LifeCycleStatus = "valid";
					}
				return _typeDescriptor;
			}
		}		
	}
}
