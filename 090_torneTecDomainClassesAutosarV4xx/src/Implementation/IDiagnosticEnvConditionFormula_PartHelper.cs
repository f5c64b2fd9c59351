/*
 * Lazily builds and caches the type descriptor for the choice-collection interface
 * IDiagnosticEnvConditionFormula_Part. It realizes itself, the formula-part interface and
 * IAutosarObject, and declares no properties. The static getter fills the private field once and
 * returns the same instance afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Facade for interface IDiagnosticEnvConditionFormula_Part
	/// </summary>
	public class IDiagnosticEnvConditionFormula_PartHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-referencing Add below, so that read finds the field
					// set and returns this object.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvConditionFormula_Part));
					_typeDescriptor.XsdName = @"IDiagnosticEnvConditionFormula_Part";
					_typeDescriptor.QualifiedName = @"IDiagnosticEnvConditionFormula_Part";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     DiagnosticEnvConditionFormula     DiagnosticEnvDataCondition     DiagnosticEnvDataElementCondition     DiagnosticEnvModeCondition";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormula_PartHelper.TypeDescriptor);
					// Shares the formula-part supertype with the formula and compare-condition
					// descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
