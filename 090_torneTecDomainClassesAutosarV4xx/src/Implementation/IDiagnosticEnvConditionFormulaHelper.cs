/*
 * Lazily builds and caches the type descriptor for IDiagnosticEnvConditionFormula, which realizes
 * itself, the formula-part interface and IAutosarObject. It declares three properties: an optional
 * NRC value, an optional operator, and an ordered, unbounded list of parts. The static getter
 * fills the private field on first read and returns that instance afterwards. Building it reads
 * the descriptors of the four allowed part types, and one of them is this formula's own
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Facade for interface IDiagnosticEnvConditionFormula
	/// </summary>
	public class IDiagnosticEnvConditionFormulaHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set here, before the Add calls. Both the self-referencing
					// supertype entry and the Parts entry read this getter again, and they must
					// get this object back instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvConditionFormula));
					_typeDescriptor.XsdName = @"IDiagnosticEnvConditionFormula";
					_typeDescriptor.QualifiedName = @"DiagnosticEnvConditionFormula";
					_typeDescriptor.Description = @"A DiagnosticEnvConditionFormula embodies the computation instruction that is to be evaluated at runtime to determine if the DiagnosticEnvironmentalCondition is currently present (i.e. the formula is evaluated to true) or not (otherwise). The formula itself consists of parts which are combined by the logical operations specified by DiagnosticEnvConditionFormula.op. If a diagnostic functionality cannot be executed because an environmental condition fails then the diagnostic stack shall send a negative response code (NRC) back to the client. The value of the NRC is directly related to the specific formula and is therefore formalized in the attribute DiagnosticEnvConditionFormula.nrcValue.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvConditionFormulaPartHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Properties
					IPropertyDescriptor propertyDescriptor;

					// NrcValue and Op get no entry in TypeDescriptors, so no value type is
					// recorded for either. Each is optional and single-valued.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"NrcValue";
					propertyDescriptor.XsdName = @"NRC-VALUE";
					propertyDescriptor.QualifiedName = @"DiagnosticEnvConditionFormula.nrcValue";
					propertyDescriptor.Description = @"This attribute represents the concrete NRC value that shall be returned if the condition fails.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"Op";
					propertyDescriptor.XsdName = @"OP";
					propertyDescriptor.QualifiedName = @"DiagnosticEnvConditionFormula.op";
					propertyDescriptor.Description = @"This attribute represents the concrete operator (supported operators: and, or) of the condition formula.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = @"valid";

					// Parts is the one property in this file that can hold many values.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"Parts";
					propertyDescriptor.XsdName = @"PARTS";
					propertyDescriptor.QualifiedName = @"DiagnosticEnvConditionFormula.part";
					propertyDescriptor.Description = @"This aggregation represents the collection of formula parts that can be combined by logical operators.";
					// The allowed part types include this formula's own descriptor, which lets a
					// formula contain nested formulas. For example, a formula with Op "and" may
					// list a mode condition and a nested formula with Op "or". This Add receives
					// the same object that is being built.
					propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvConditionFormulaHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvDataConditionHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvDataElementConditionHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvModeConditionHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// int.MaxValue stands for no upper bound, and the lower bound of 0 allows a
					// formula with no parts.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					// The parts are flagged as ordered, so their sequence is recorded as
					// significant.
					propertyDescriptor.IsOrdered = true;
					propertyDescriptor.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
