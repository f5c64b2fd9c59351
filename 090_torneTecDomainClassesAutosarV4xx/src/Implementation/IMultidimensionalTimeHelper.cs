/*
 * Creates the descriptor for IMultidimensionalTime on first use and caches it. It describes an
 * interface type that realizes itself and IAutosarObject. It defines two optional single-valued
 * properties, CseCode and CseCodeFactor, and this code attaches no element type descriptor to
 * either. The first read does the setup; later reads return the same instance.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMultidimensionalTimeHelper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IMultidimensionalTime));
					_typeDescriptor.XsdName = "IMultidimensionalTime";
					_typeDescriptor.QualifiedName = "MultidimensionalTime";
					_typeDescriptor.Description = "Specifies a time value based on [cite{CYREVIK-MCD-2MC-ASAP2}] see [TPS_GST_00354].";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								// The nested read of TypeDescriptor finds the field already set
								// and returns this instance, so the descriptor lists itself as a
								// realized interface.
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "CseCode";
							propertyDescriptor.XsdName = "CSE-CODE";
							propertyDescriptor.QualifiedName = "MultidimensionalTime.cseCode";
							propertyDescriptor.Description = "Specifies the time base by means of CSE codes.";

							// 0..1 means the CSE code may be absent and at most one value is
							// allowed.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "CseCodeFactor";
							propertyDescriptor.XsdName = "CSE-CODE-FACTOR";
							propertyDescriptor.QualifiedName = "MultidimensionalTime.cseCodeFactor";
							propertyDescriptor.Description = "The scaling factor for the time value based on the specified CSE code.";

							// The factor is optional on its own, so the descriptor does not
							// require it to appear together with CseCode.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}
