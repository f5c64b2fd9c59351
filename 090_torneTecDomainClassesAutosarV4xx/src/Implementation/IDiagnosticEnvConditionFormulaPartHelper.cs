/*
 * Lazily builds and caches the type descriptor for IDiagnosticEnvConditionFormulaPart. It sets
 * names, description and status, realizes itself and IAutosarObject, and declares no properties.
 * The static getter fills the private field once and returns that instance on later reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Facade for interface IDiagnosticEnvConditionFormulaPart
	/// </summary>
	public class IDiagnosticEnvConditionFormulaPartHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the self-referencing Add below, so that read returns this object
					// rather than re-entering the block.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvConditionFormulaPart));
					_typeDescriptor.XsdName = @"IDiagnosticEnvConditionFormulaPart";
					_typeDescriptor.QualifiedName = @"DiagnosticEnvConditionFormulaPart";
					_typeDescriptor.Description = @"A DiagnosticEnvConditionFormulaPart can either be a atomic condition, e.g. a DiagnosticEnvCompareCondition, or a DiagnosticEnvConditionFormula, again, which allows arbitrary nesting.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
					// No properties are added here. The formula and compare-condition descriptors
					// that realize this interface declare their own.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
