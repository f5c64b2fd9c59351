/*
 * Creates the descriptor for IMsrQueryTopic1 on first use and caches it. It describes an interface
 * type that realizes itself, IPaginateable, IDocumentViewSelectable and IAutosarObject, and that
 * has two properties. The first read also forces IMsrQueryPropsHelper and
 * IMsrQueryResultTopic1Helper to build their own cached descriptors, because their TypeDescriptor
 * getters are read while the properties are set up. Later reads skip the whole block and return
 * the cached object.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// Helping type for definition & identification purposes
	public class IMsrQueryTopic1Helper
	{
		static private ITypeDescriptor _typeDescriptor = null;
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof (IMsrQueryTopic1));
					_typeDescriptor.XsdName = "IMsrQueryTopic1";
					_typeDescriptor.QualifiedName = "MsrQueryTopic1";
					_typeDescriptor.Description = "This meta-class represents the ability to specify a query which yields a set of topics as a result.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
								// Reading TypeDescriptor here re-enters this getter. Since
								// _typeDescriptor is already non-null, it returns the same
								// instance, which thus appears in its own realized-interface list.
								_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
							 _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
							 IPropertyDescriptor propertyDescriptor = null;

							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "MsrQueryProps";
							propertyDescriptor.XsdName = "MSR-QUERY-PROPS";
							propertyDescriptor.QualifiedName = "MsrQueryTopic1.msrQueryProps";
							propertyDescriptor.Description = "This is argument and properties of the topic query.";
							
							propertyDescriptor.TypeDescriptors.Add(IMsrQueryPropsHelper.TypeDescriptor);
							// A lower and upper multiplicity of 1 make the query properties
							// exactly one required element.
							propertyDescriptor.LowerMultiplicity = 1;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
							propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
							propertyDescriptor.Name = "MsrQueryResultTopic1";
							propertyDescriptor.XsdName = "MSR-QUERY-RESULT-TOPIC-1";
							propertyDescriptor.QualifiedName = "MsrQueryTopic1.msrQueryResultTopic1";
							propertyDescriptor.Description = "This represents the result of the query.";
							
							propertyDescriptor.TypeDescriptors.Add(IMsrQueryResultTopic1Helper.TypeDescriptor);
							// 0..1 makes the query result optional, holding at most one result
							// object.
							propertyDescriptor.LowerMultiplicity = 0;
							propertyDescriptor.UpperMultiplicity = 1;
							propertyDescriptor.LifeCycleStatus = "valid";
					
				}
				return _typeDescriptor;
			}
		}
	}   
}
