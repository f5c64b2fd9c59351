/*
 * Lazily assembles the metadata descriptor for the ITlsSecureComProps interface and keeps it in a
 * static field for every later read. It records names, a "valid" status and thirteen realized
 * interfaces, beginning with itself. It also records two optional list properties with no
 * practical upper bound: key-exchange primitives held through object references, and cipher suites
 * typed by ITlsCryptoCipherSuiteHelper. ITlsSecureComPropsObjectRefHelper points its Dest property
 * at this same cached descriptor.
 */
using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITlsSecureComPropsHelper
	{
	
		/// <summary>
		/// Null until the first read, then the one descriptor that every caller gets.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITlsSecureComProps));
					_typeDescriptor.XsdName = "ITlsSecureComProps";
					_typeDescriptor.QualifiedName = "TlsSecureComProps";
					_typeDescriptor.Description = @"Configuration of the Transport Layer Security protocol (TLS).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-entry: the nested call finds the field already set and returns it
					// instead of starting a second build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The remaining entries come from each ancestor helper's getter, so the first
					// read here may build all of those descriptors as well.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureComPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// PropertyDescriptor for KeyExchangeRefs
					IPropertyDescriptor keyExchangeRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					keyExchangeRefsPropertyDescriptor.Name = "KeyExchangeRefs";
					keyExchangeRefsPropertyDescriptor.XsdName = "KEY-EXCHANGE-REFS";
					keyExchangeRefsPropertyDescriptor.QualifiedName = "TlsSecureComProps.keyExchange";
					keyExchangeRefsPropertyDescriptor.Description = @"This reference identifies the shared (i.e. applicable for each of the aggregated cipher suites) crypto service primitive for the execution of key exchange during the handshake phase.";
					// The element type is the primitive's object-reference descriptor, so this
					// list stores references rather than the primitives themselves.
					keyExchangeRefsPropertyDescriptor.TypeDescriptors.Add(ICryptoServicePrimitiveObjectRefHelper.TypeDescriptor);
					keyExchangeRefsPropertyDescriptor.LowerMultiplicity = 0;
					// An upper multiplicity of Int32.MaxValue leaves the number of key-exchange
					// references effectively unbounded; a lower bound of 0 allows none.
					keyExchangeRefsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					keyExchangeRefsPropertyDescriptor.LifeCycleStatus = "valid";
					// PropertyDescriptor for TlsCipherSuites
					IPropertyDescriptor tlsCipherSuitesPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tlsCipherSuitesPropertyDescriptor.Name = "TlsCipherSuites";
					tlsCipherSuitesPropertyDescriptor.XsdName = "TLS-CIPHER-SUITES";
					tlsCipherSuitesPropertyDescriptor.QualifiedName = "TlsSecureComProps.tlsCipherSuite";
					tlsCipherSuitesPropertyDescriptor.Description = @"Collection of supported cipher suites that are used to negotiate the security settings for a network connection defined by the ServiceInstanceToMachineMapping.";
					// Unlike KeyExchangeRefs, the element type comes from a non-reference helper,
					// ITlsCryptoCipherSuiteHelper.
					tlsCipherSuitesPropertyDescriptor.TypeDescriptors.Add(ITlsCryptoCipherSuiteHelper.TypeDescriptor);
					tlsCipherSuitesPropertyDescriptor.LowerMultiplicity = 0;
					tlsCipherSuitesPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					tlsCipherSuitesPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
