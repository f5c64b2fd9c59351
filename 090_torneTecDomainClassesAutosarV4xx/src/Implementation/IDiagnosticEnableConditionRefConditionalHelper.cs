/*
 * Lazily builds and caches the type descriptor for IDiagnosticEnableConditionRefConditional. It
 * realizes itself, IAutosarObject and IHasVariationPoint, and carries a single mandatory reference
 * to a diagnostic enable condition. The static getter fills the private field on first read and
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
	/// Facade for interface IDiagnosticEnableConditionRefConditional
	/// </summary>
	public class IDiagnosticEnableConditionRefConditionalHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the self-referencing Add below, so that call finds the field
					// non-null and receives this object instead of re-entering the block.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnableConditionRefConditional));
					_typeDescriptor.XsdName = @"IDiagnosticEnableConditionRefConditional";
					_typeDescriptor.QualifiedName = @"DiagnosticEnableConditionRefConditional";
					_typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// SuperTypes
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnableConditionRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Properties
					IPropertyDescriptor propertyDescriptor;

					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = @"DiagnosticEnableConditionRef";
					propertyDescriptor.XsdName = @"DIAGNOSTIC-ENABLE-CONDITION-REF";
					// The qualified name is a bare name, without the Owner.member form the other
					// property descriptors use.
					propertyDescriptor.QualifiedName = @"DiagnosticEnableCondition";
					propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnableConditionObjectRefHelper.TypeDescriptor);
					// Lower and upper multiplicity of 1 make the reference required and single. It
					// is also the one property in this file flagged IsIdentityContributor.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.IsIdentityContributor = true;
					propertyDescriptor.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
