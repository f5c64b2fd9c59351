/*
 * Builds and caches the descriptor for IMultilanguageReferrable on first use. It describes an
 * interface type that realizes itself, IReferrable, IAutosarReferrableObject and IAutosarObject.
 * Its single property, LongName, is typed by the descriptor from IMultilanguageLongNameHelper, so
 * the first read here also triggers that helper's build. Later reads return the stored instance
 * unchanged.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMultilanguageReferrableHelper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field before configuring it lets the self-reference further
					// down return this instance rather than recursing.
					_typeDescriptor = new TypeDescriptor(typeof (IMultilanguageReferrable));
					_typeDescriptor.XsdName = "IMultilanguageReferrable";
					_typeDescriptor.QualifiedName = "MultilanguageReferrable";
					_typeDescriptor.Description = "Instances of this class can be referred to by their identifier (while adhering to namespace borders). They also may have a longName. But they are not considered to contribute substantially to the overall structure of an AUTOSAR description. In particular it does not contain other Referrables.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								// The realized interfaces are added in this order, so the list
								// holds this type first and IAutosarObject last.
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "LongName";
							propertyDescriptor.XsdName = "LONG-NAME";
							propertyDescriptor.QualifiedName = "MultilanguageReferrable.longName";
							propertyDescriptor.Description = "This specifies the long name of the object. Long name is targeted to human readers and acts like a headline.";
							
							propertyDescriptor.TypeDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor);
							// 0..1 makes the long name optional and single.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}
