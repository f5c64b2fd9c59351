/*
 * Builds the metadata record for the NvProvideComSpec interface lazily, on first access. It sets
 * names and a description, registers three realized interfaces, then adds three property
 * descriptors in this order: RamBlockInitValue, RomBlockInitValue and VariableRef. The two
 * init-value properties accept the same twelve value-specification descriptors, fetched from their
 * helper classes. VariableRef accepts only the variable-data-prototype reference descriptor. All
 * three properties are optional, single-valued and marked valid. Reading another helper's
 * TypeDescriptor may run that helper's own first-time build, so the first read here can create
 * several descriptors.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides static helper functionality for INvProvideComSpec...
	/// </summary>
	public class INvProvideComSpecHelper
	{
		/// <summary>
		/// Holds the one shared descriptor. The null check in the getter is the only thing that
		/// decides whether a build runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// This property provides the TypeDescriptor instance for the type INvProvideComSpec.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build runs only on the first read. Every later read skips to the return and
				// hands back the cached record, so any change a caller makes to it is seen by all
				// later callers.
				if (_typeDescriptor == null)
				{
					// The field must be assigned before any other step. The first realized
					// interface added below is TypeDescriptor itself, and because the field is
					// already non-null, that read returns this instance rather than starting
					// another build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(INvProvideComSpec));
					_typeDescriptor.XsdName = "INvProvideComSpec";
					_typeDescriptor.QualifiedName = "NvProvideComSpec";
					_typeDescriptor.Description = "Communication attributes of PPortPrototypes with respect to Nv data communication on the provided side.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IPPortComSpecHelper.TypeDescriptor));
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IAutosarObjectHelper.TypeDescriptor));
					// One local is reused for every property. Each AddNew call below replaces it
					// with a fresh descriptor, so every setting for a property must be made before
					// the next AddNew.
					IPropertyDescriptor propertyDescriptor;
					// First property slot, RamBlockInitValue. Properties are added in the order
					// they appear here.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

					propertyDescriptor.Name = "RamBlockInitValue";
					propertyDescriptor.XsdName = "RAM-BLOCK-INIT-VALUE";
					propertyDescriptor.QualifiedName = "NvProvideComSpec.ramBlockInitValue";
					// The allowed types registered below are twelve value-specification kinds.
					// This is the same list named in the description of the RamBlockInitValue
					// choice interface.
					propertyDescriptor.Description = "This represents the initial value of the RAM Block that corresponds to the referenced variable. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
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
					// Multiplicity 0..1: the RAM block init value may be left unset and holds at
					// most one value.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					// Moves on to the second property. From here on, writes go to
					// RomBlockInitValue, not RamBlockInitValue.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

					propertyDescriptor.Name = "RomBlockInitValue";
					propertyDescriptor.XsdName = "ROM-BLOCK-INIT-VALUE";
					propertyDescriptor.QualifiedName = "NvProvideComSpec.romBlockInitValue";
					// Accepts exactly the same twelve value-specification descriptors as
					// RamBlockInitValue, added in the same order.
					propertyDescriptor.Description = "This represents the initial value of the ROM block that corresponds to the referenced variable. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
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
					// Also optional and single-valued, like the RAM block init value.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					// Third and last property, VariableRef.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

					// Uses the same Name and XsdName as the VariableRef of NvDataPortAnnotation.
					// Only the QualifiedName prefix tells the two apart.
					propertyDescriptor.Name = "VariableRef";
					propertyDescriptor.XsdName = "VARIABLE-REF";
					propertyDescriptor.QualifiedName = "NvProvideComSpec.variable";
					// Unlike the init values, only one allowed type is registered: the
					// variable-data-prototype reference descriptor.
					propertyDescriptor.Description = "This represents the variable for which the ComSpec is specified.";
					((System.Collections.Generic.ICollection<ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add((torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)(IVariableDataPrototypeObjectRefHelper.TypeDescriptor));
					// Optional, and at most one variable per ComSpec.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				// Returns the cached instance, whether this read built it or an earlier read did.
				return _typeDescriptor;
			}
		}
	}
}
