/*
 * Builds and caches the descriptor for IMultilanguageLongName on first use. It describes an
 * interface type that realizes itself and IAutosarObject, with one required, unbounded list
 * property, L4s, typed by ILLongNameHelper. IMultilanguageReferrableHelper reads this descriptor
 * as the type of its LongName property, so it may be built as a side effect of that helper.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMultilanguageLongNameHelper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IMultilanguageLongName));
					_typeDescriptor.XsdName = "IMultilanguageLongName";
					_typeDescriptor.QualifiedName = "MultilanguageLongName";
					_typeDescriptor.Description = "This meta-class represents the ability to specify a long name which acts in the role of a headline. It is intended for human readers. Per language it should be around max 80 characters.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								// The field is already set, so this nested getter call returns the
								// same object instead of building it again.
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "L4s";
							propertyDescriptor.XsdName = "L-4";
							propertyDescriptor.QualifiedName = "MultilanguageLongName.l4";
							propertyDescriptor.Description = "This is the long name in one particular language.";
							
							propertyDescriptor.TypeDescriptors.Add(ILLongNameHelper.TypeDescriptor);
							// 1..int.MaxValue means a long name needs an entry for at least one
							// language.
							propertyDescriptor.LowerMultiplicity = 1;
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}
