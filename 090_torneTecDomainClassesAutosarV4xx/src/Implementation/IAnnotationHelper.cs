/*
 * Lazily builds and caches the descriptor for IAnnotation, which adds no properties of its own and
 * only lists the interfaces it realizes. The first read creates and fills it, and later reads
 * return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAnnotationHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				if (_typeDescriptor == null)
				{
					// Field is set before the list is filled, so a getter that reaches back here
					// returns this instance instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IAnnotation));
					
					_typeDescriptor.XsdName = @"IAnnotation";
					
					_typeDescriptor.QualifiedName = @"Annotation";
					_typeDescriptor.Description = "This is a plain annotation which does not have further formal data.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAnnotationHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

	}
}
