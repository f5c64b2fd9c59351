/*
 * Lazily builds and caches the metadata descriptor for the object that wraps a single
 * RecordLayoutIteratorPoint value, so that such a value can serve as one element type in a choice
 * collection. The descriptor realizes itself and the base object interface and declares one
 * required property, Value.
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
	///This class wraps a value of simple type RecordLayoutIteratorPoint as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.
	/// </summary>
	public class IRecordLayoutIteratorPointObjectHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	      	public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor 
	      	{
	      		get
	      		{
	      			if(_typeDescriptor == null)
		             	{
				_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IRecordLayoutIteratorPointObject));
				_typeDescriptor.XsdName = "IRecordLayoutIteratorPointObject";
				// The qualified name is the wrapped simple type's name, not the wrapper's, so the
				// Value property's qualified name reads RecordLayoutIteratorPoint.value.
				_typeDescriptor.QualifiedName = "RecordLayoutIteratorPoint";
				_typeDescriptor.Description = "This class wraps a value of simple type RecordLayoutIteratorPoint as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				{
					// IRecordLayoutIteratorPointObject.Value
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tempPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tempPropertyDescriptor.Name = "Value";
					// Unlike the upper-case hyphenated tags elsewhere, the XML name here is the
					// plain member name Value.
					tempPropertyDescriptor.XsdName = "Value";
					tempPropertyDescriptor.QualifiedName = "RecordLayoutIteratorPoint.value";
					tempPropertyDescriptor.Description = "A value of simple type RecordLayoutIteratorPoint";
					// Lower and upper multiplicity of 1 make Value mandatory and single, the only
					// required property in these descriptors.
					tempPropertyDescriptor.LowerMultiplicity = 1;
					tempPropertyDescriptor.UpperMultiplicity = 1;
					tempPropertyDescriptor.LifeCycleStatus = "valid";
				}
					}
					return _typeDescriptor;
			}
		}
	}
}
