/*
 * Lazily builds and caches the descriptor for the IDiagnosticAuthentication interface. The first
 * read sets names and description, adds the realized interfaces, and defines two properties:
 * AuthenticationClassRef and AuthenticationTimeout. AuthenticationClassRef is typed by the class
 * object-reference descriptor, which in turn types its Dest with the class descriptor, so one read
 * here can build that whole chain. IDiagnosticAuthenticationConfigurationHelper lists this
 * descriptor among its realized interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticAuthenticationHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the lists so that the self-reference below returns this partly
					// built descriptor and does not start a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthentication));
					_typeDescriptor.XsdName = "IDiagnosticAuthentication";
					_typeDescriptor.QualifiedName = "DiagnosticAuthentication";
					_typeDescriptor.Description = "This meta-class represents the ability to configure the usage of the UDS service Authentication in the Diagnostic extract.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
					// The service-instance descriptor follows the self entry; the common
					// diagnostic and referrable ancestors are then listed one by one.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Property descriptors
					{
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "AuthenticationClassRef";
						pd.XsdName = "AUTHENTICATION-CLASS-REF";
						pd.QualifiedName = "DiagnosticAuthentication.authenticationClass";
						pd.Description = "This represents the corresponding \"class\", i.e. this meta-class provides properties that are shared among all instances of applicable sub-classes of DiagnosticServiceInstance. The subclasses that affected by this pattern implement references to the applicable \"class\"-role that substantiate this abstract reference.";

						// Type descriptors
						pd.TypeDescriptors.Add(IDiagnosticAuthenticationClassObjectRefHelper.TypeDescriptor);

						// Attributes
						pd.LowerMultiplicity = 0;
						// Lower 0 and upper 1 make the class reference optional and single, and
						// its value is a reference descriptor rather than the class descriptor
						// itself.
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
					{
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "AuthenticationTimeout";
						pd.XsdName = "AUTHENTICATION-TIMEOUT";
						pd.QualifiedName = "DiagnosticAuthentication.authenticationTimeout";
						// Unlike the other properties in these helpers, no type descriptor is
						// added for AuthenticationTimeout, so its TypeDescriptors list gets no
						// entry here.
						pd.Description = "This attribute defines the time that the authentication state is maintained in default-session if there is no communication from the authenticated client. [LifeCycleStatus = REMOVED!!!]";

						// Attributes
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						// The property stays in the descriptor list but is marked "removed", while
						// all other statuses in these helpers are "valid".
						pd.LifeCycleStatus = "removed";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
