/*
 * Lazily builds and caches the metadata descriptor for a record value specification, whose one
 * property, Fields, is an ordered list of values. Each field may be any of twelve
 * value-specification kinds, including a record, so records can nest. That self-reference works
 * because the static field is set before the element types are filled in, and the getter then
 * hands back the same instance.
 */
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using DomainClass = torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///Specifies the values for a record.
	/// </summary>
	public class IRecordValueSpecificationHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	      	public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
	      	{
	      		get
	      		{
	      			if(_typeDescriptor == null)
		             	{
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRecordValueSpecification));
				_typeDescriptor.XsdName = "IRecordValueSpecification";
				_typeDescriptor.QualifiedName = "RecordValueSpecification";
				_typeDescriptor.Description = "Specifies the values for a record.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				// After itself, it realizes the composite, value-specification, base object and
				// variation-point interfaces, each read through that helper's getter and appended
				// in this order.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ICompositeValueSpecificationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				{
					// IRecordValueSpecification.Fields
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "Fields";
					tempPropertyDescriptor.XsdName = "FIELDS";
					tempPropertyDescriptor.QualifiedName = "RecordValueSpecification.field";
					tempPropertyDescriptor.Description = "The value for a single record field. This could also be mapped explicitly to a record element of the data type using the shortName of the ValueSpecification. But this would introduce a relationship to the data type that is too strong. As of now, it is only important that the structure of the data type matches the structure of the ValueSpecification independently of the shortNames.";
					tempPropertyDescriptor.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
					// A record field may itself be a record: this call returns the descriptor now
					// being built, so the element types refer back to their owner.
					tempPropertyDescriptor.TypeDescriptors.Add(TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
					tempPropertyDescriptor.LowerMultiplicity = 0;
					// Zero to unbounded fields, so an empty record value is within these bounds.
					tempPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					// IsOrdered is set only here among these descriptors; the description ties
					// each field to the record element by structure rather than by short name,
					// which makes the order of fields significant.
					tempPropertyDescriptor.IsOrdered = true;
					tempPropertyDescriptor.IsSplitable = true;
					// The split key has two comma-separated parts: the property's model name and
					// the short label of each field's variation point.
					tempPropertyDescriptor.Splitkey = "field, field.variationPoint.shortLabel";
					// Fields carries a pre-compile latest binding time, as the
					// variation-point-typed properties of ReceiverComSpec do.
					tempPropertyDescriptor.LatestBindingTime = "preCompileTime";
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
			}
					return _typeDescriptor;
			}
		}
	}
}
