/*
 * Builds the metadata descriptor for IUrl on first use and keeps it in a static field, so later
 * reads of TypeDescriptor return that same object. The descriptor realizes four interface
 * descriptors (itself, IUriStringObject and IAutosarObject) and declares one property, MimeType.
 * Reading the other helpers' TypeDescriptor builds their descriptors on demand if they are not
 * cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class specifies an Uniform Resource Locator (URL).
    /// </summary>
    public class IUrlHelper
    {
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ( _typeDescriptor == null )
				{
					// The field is set before anything is added so that the self-reference below
					// finds it non-null and gets this partly built instance, rather than calling
					// back into this getter without end.
					_typeDescriptor = new TypeDescriptor(typeof(IUrl));
					_typeDescriptor.XsdName = "IUrl";
					_typeDescriptor.QualifiedName = "Url";
					_typeDescriptor.Description = "This meta-class specifies an Uniform Resource Locator (URL).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUriStringObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "MimeType";
					property.XsdName = "MIME-TYPE";
					property.QualifiedName = "Url.mimeType";
					property.Description = "this denotes the mime type of the resource located by the url.";
					// Lower 0 and upper 1 make MimeType optional, with at most one value.
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
