/*
 * On first access, creates and caches the descriptor for the logging-specific implementation
 * properties of an executable. It holds the names, the description, three realized interfaces
 * counting its own, and one optional property, UsesTimeBaseResource. Later reads skip construction
 * and return the stored object.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExecutableLoggingImplementationPropsHelper 
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor==null) 
				{
					// The descriptor is stored in the field first. The read of TypeDescriptor two
					// steps later then finds the field set and returns this same object.
					_typeDescriptor = new TypeDescriptor(typeof(IExecutableLoggingImplementationProps));
					_typeDescriptor.XsdName = "IExecutableLoggingImplementationProps";
					_typeDescriptor.QualifiedName = "ExecutableLoggingImplementationProps";
					_typeDescriptor.Description = "This meta-class contains configuration relevant for the implementation of an Executable used in the context of the LogAndTraceInstantiation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "UsesTimeBaseResource";
					p.XsdName = "USES-TIME-BASE-RESOURCE";
					p.QualifiedName = "ExecutableLoggingImplementationProps.usesTimeBaseResource";
					p.Description = "This attribute indicates that the implementation of the enclosing Executable is required to access resources provided by the synchronized time base functional cluster.";
					// Bounds of 0 and 1 mean the property may be absent or appear once. No element
					// type is attached to it.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
