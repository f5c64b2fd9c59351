/*
 * Builds on first read, and then caches, the descriptor for IApApplicationError, with ten realized
 * interfaces and two optional properties, ErrorCode and ErrorDomainRef. The domain link goes
 * through the object-ref descriptor, not the domain descriptor itself. A first read therefore
 * builds IApApplicationErrorDomainObjectRefHelper, which in turn builds
 * IApApplicationErrorDomainHelper. IApApplicationErrorObjectRefHelper uses this descriptor as its
 * Dest target.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationError"/> interface.
	/// </summary>
	public class IApApplicationErrorHelper
	{
		/// <summary>
		/// Shared cache, filled by the first getter call.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationError"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set before the self-read below, or that read would enter
					// this block again.
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationError));
					_typeDescriptor.XsdName = "IApApplicationError" ;
					_typeDescriptor.QualifiedName = "ApApplicationError" ;

					_typeDescriptor.Description = @"This meta-class represents the ability to formally specify the semantics of an application error on the AUTOSAR adaptive platform";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Returns the partly built instance from the field and lists it first among
					// its own realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// creating: ErrorCode
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "ErrorCode" ;
					ip0.XsdName = "ERROR-CODE" ;
					ip0.QualifiedName = "ApApplicationError.errorCode" ;

					ip0.Description = @"This attribute has the ability to specify the error code value within the enclosing AdaptivePlatformApplicationError.";
					// ErrorCode may be absent or appear once.
					ip0.LowerMultiplicity = 0;
					ip0.UpperMultiplicity = 1;
					ip0.LifeCycleStatus = "valid";


					// creating: ErrorDomainRef
					IPropertyDescriptor ip1 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip1.Name = "ErrorDomainRef" ;
					ip1.XsdName = "ERROR-DOMAIN-REF" ;
					ip1.QualifiedName = "ApApplicationError.errorDomain" ;

					// The property is typed by the domain reference descriptor, so an error points
					// at its domain through a reference element rather than holding the domain.
					ip1.Description = @"This reference represents the error domain of the ApApplicationError.";
					// Add Agregation part
					ip1.TypeDescriptors.Add(IApApplicationErrorDomainObjectRefHelper.TypeDescriptor);
					// Optional and single: an error names at most one domain.
					ip1.LowerMultiplicity = 0;
					ip1.UpperMultiplicity = 1;
					ip1.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}
