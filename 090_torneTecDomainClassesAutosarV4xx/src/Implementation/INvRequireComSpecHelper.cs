/*
 * Lazily builds the metadata record for NvRequireComSpec, the required-side ComSpec. It registers
 * three realized interfaces (itself, R-port ComSpec and AUTOSAR object), then adds two properties
 * in order: InitValue, then VariableRef. InitValue accepts twelve value-specification descriptors,
 * the same set the provided side uses for its RAM and ROM init values. VariableRef accepts only
 * the variable-data-prototype reference. Both properties are optional and single-valued. The
 * record is cached in a static field and reused on every later read.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides static helper functionality for INvRequireComSpec...
	/// </summary>
	public class INvRequireComSpecHelper
	{
		/// <summary>
		/// Cache for the built record. Null means not yet built.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// This property provides the TypeDescriptor instance for the type INvRequireComSpec.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read takes this branch. After that the getter just returns the
				// stored instance.
				if (_typeDescriptor == null)
				{
					// The field is set before the realized-interface entries, one of which is
					// TypeDescriptor itself. This order lets that read return the instance under
					// construction instead of building again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INvRequireComSpec));
					_typeDescriptor.XsdName = "INvRequireComSpec";
					// QualifiedName drops the leading I, while XsdName keeps it.
					_typeDescriptor.QualifiedName = "NvRequireComSpec";
					_typeDescriptor.Description = "Communication attributes of RPortPrototypes with respect to Nv data communication on the required side.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IRPortComSpecHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IAutosarObjectHelper.TypeDescriptor));
					// One local is shared by both properties. It is reassigned by each AddNew
					// call, so each property's settings must be finished before the next call.
					IPropertyDescriptor propertyDescriptor;
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

					// First property, InitValue.
					propertyDescriptor.Name = "InitValue";
					propertyDescriptor.XsdName = "INIT-VALUE";
					propertyDescriptor.QualifiedName = "NvRequireComSpec.initValue";
					// The twelve Add calls below match the element types listed in the description
					// of the InitValue choice interface's descriptor.
					propertyDescriptor.Description = "The initial value owned by the NvComSpec This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IApplicationValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IArrayValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IConstantReferenceHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(INotAvailableValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(INumericalValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IRecordValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IReferenceValueSpecificationHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(ITextValueSpecificationHelper.TypeDescriptor));
					// 0..1: the init value may be absent, and there is at most one.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					// Fresh descriptor for the second property. Writes from here on apply to
					// VariableRef only.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

					propertyDescriptor.Name = "VariableRef";
					// Same Name and XsdName as the provided side's VariableRef. The QualifiedName
					// prefix NvRequireComSpec is what separates them.
					propertyDescriptor.XsdName = "VARIABLE-REF";
					propertyDescriptor.QualifiedName = "NvRequireComSpec.variable";
					propertyDescriptor.Description = "The VariableDataPrototype the ComSpec applies for.";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IVariableDataPrototypeObjectRefHelper.TypeDescriptor));
					// Optional and single-valued, like InitValue.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the same cached instance on every call.
				return _typeDescriptor;
			}
		}
	}
}
