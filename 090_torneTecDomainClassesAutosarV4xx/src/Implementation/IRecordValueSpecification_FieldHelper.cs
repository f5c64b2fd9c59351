/*
 * Lazily builds and caches the metadata descriptor for the choice interface shared by elements of
 * RecordValueSpecification.Fields. It declares no properties of its own and records only its
 * names, description and realized interfaces.
 */
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DomainClass = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRecordValueSpecification_FieldHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	      	public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
	      	{
	      		get
	      		{
	      			if(_typeDescriptor == null)
		             	{
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRecordValueSpecification_Field));
				_typeDescriptor.XsdName = "IRecordValueSpecification_Field";
				_typeDescriptor.QualifiedName = "IRecordValueSpecification_Field";
				// The twelve types named here are the same twelve that
				// RecordValueSpecificationHelper adds as allowed element types of Fields, so the
				// two lists must be kept in step.
				_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are: \r\n    ApplicationAssocMapValueSpecification\r\n    ApplicationRuleBasedValueSpecification\r\n    ApplicationValueSpecification\r\n    ArrayValueSpecification\r\n    CompositeRuleBasedValueSpecification\r\n    ConstantReference\r\n    NotAvailableValueSpecification\r\n    NumericalRuleBasedValueSpecification\r\n    NumericalValueSpecification\r\n    RecordValueSpecification\r\n    ReferenceValueSpecification\r\n    TextValueSpecification";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				// It realizes the value-specification, base object and variation-point interfaces,
				// but not the composite interface that RecordValueSpecification also realizes.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
			}
					return _typeDescriptor;
			}
		}
	}
}
