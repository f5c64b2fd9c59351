/*
 * Lazily builds and caches the type descriptor for the choice-collection interface
 * IDiagnosticEnvDataCondition_CompareValue. It realizes itself, IValueSpecification,
 * IAutosarObject and IHasVariationPoint, and declares no properties. The static getter fills the
 * private field on first read and returns that instance on every later call.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.ComponentModel.Design;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Facade for interface IDiagnosticEnvDataCondition_CompareValue
	/// </summary>
	public class IDiagnosticEnvDataCondition_CompareValueHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the Add calls, because the first of them reads this
					// getter again and must get this object back.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvDataCondition_CompareValue));
					_typeDescriptor.XsdName = @"IDiagnosticEnvDataCondition_CompareValue";
					_typeDescriptor.QualifiedName = @"IDiagnosticEnvDataCondition_CompareValue";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvDataCondition_CompareValueHelper.TypeDescriptor);
					// The value-specification supertype is what ties this choice interface to the
					// value specification types listed in its description. No properties are
					// added.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
