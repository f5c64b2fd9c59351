/*
 * Lazily builds and caches the metadata descriptor for the abstract base of executable
 * implementation properties. It lists the interfaces the type realizes and declares no properties
 * of its own.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutableImplementationPropsHelper 
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					// The field is set before the interface list is filled, so the self-reference
					// just below resolves to this instance instead of re-entering construction.
					_typeDescriptor = new TypeDescriptor(typeof(IExecutableImplementationProps));
					_typeDescriptor.XsdName = "IExecutableImplementationProps";
					_typeDescriptor.QualifiedName = "ExecutableImplementationProps";
					_typeDescriptor.Description = "This abstract class has the ability to act as a base class for classes that detail out the implementation-specific properties of an Executable.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading the logging-properties helper here also builds that descriptor if it
					// is not yet cached.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IExecutableLoggingImplementationPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
