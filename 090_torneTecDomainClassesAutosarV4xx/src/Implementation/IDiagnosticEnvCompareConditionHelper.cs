/*
 * Lazily builds and caches the type descriptor for IDiagnosticEnvCompareCondition. It realizes
 * itself, the formula-part interface and IAutosarObject, and declares one optional CompareType
 * property. The static getter fills the private field once and returns it on every later read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Facade for interface IDiagnosticEnvCompareCondition
	/// </summary>
	public class IDiagnosticEnvCompareConditionHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-referencing Add below, so that read returns this
					// object rather than building again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvCompareCondition));
					_typeDescriptor.XsdName = @"IDiagnosticEnvCompareCondition";
					_typeDescriptor.QualifiedName = @"DiagnosticEnvCompareCondition";
					_typeDescriptor.Description = @"DiagnosticCompareConditions are atomic conditions. They are based on the idea of a comparison at runtime of some variable data with something constant. The type of the comparison (==, !=, &lt;, &lt;=, ...) is specified in DiagnosticCompareCondition.compareType.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvCompareConditionHelper.TypeDescriptor);
					// Shares the formula-part supertype with IDiagnosticEnvConditionFormula.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Properties
					IPropertyDescriptor propertyDescriptor;

					// No entry is added to TypeDescriptors for CompareType, so this descriptor
					// records no value type for it. Lower 0 and upper 1 make it optional and
					// single.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"CompareType";
					propertyDescriptor.XsdName = @"COMPARE-TYPE";
					propertyDescriptor.QualifiedName = @"DiagnosticEnvCompareCondition.compareType";
					propertyDescriptor.Description = @"This attributes represents the concrete type of the comparison.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
