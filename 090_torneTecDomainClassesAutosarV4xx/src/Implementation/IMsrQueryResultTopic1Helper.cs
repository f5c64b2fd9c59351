/*
 * Builds one shared descriptor for IMsrQueryResultTopic1 on the first read and keeps it in a
 * static field, so every later read of TypeDescriptor returns that same instance. The descriptor
 * is marked as an interface. It lists itself and the IAutosarObject descriptor as realized
 * interfaces, and it carries one unbounded, ordered list property whose element type comes from
 * ITopic1Helper.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMsrQueryResultTopic1Helper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before the configuration below, so the self-reference
					// in RealizedInterfaceDescriptors reads back this partly built instance
					// instead of recursing again.
					_typeDescriptor = new TypeDescriptor(typeof (IMsrQueryResultTopic1));
					_typeDescriptor.XsdName = "IMsrQueryResultTopic1";
					_typeDescriptor.QualifiedName = "MsrQueryResultTopic1";
					_typeDescriptor.Description = "This metaclass represents the ability to express the result of a query which is a set of topics.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "Topic1s";
							propertyDescriptor.XsdName = "TOPIC-1";
							propertyDescriptor.QualifiedName = "MsrQueryResultTopic1.topic1";
							propertyDescriptor.Description = "This represents one particular topic in the query result. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
							
							propertyDescriptor.TypeDescriptors.Add(ITopic1Helper.TypeDescriptor);
							propertyDescriptor.LowerMultiplicity = 0;
							// Lower 0 with upper int.MaxValue lets the list be empty or hold any
							// number of topics.
							propertyDescriptor.UpperMultiplicity = int.MaxValue;
							propertyDescriptor.IsOrdered = true;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}
