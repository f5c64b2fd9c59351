/*
 * Builds, once and on demand, the metadata descriptor for
 * IDiagnosticAuthTransmitCertificateMapping and exposes it through a static property. The first
 * read creates the descriptor, caches it in a static field and fills in its names, description and
 * status. It also lists 12 realized-interface descriptors and adds two reference properties. Later
 * reads return the cached object. Reading the helpers named in the setup builds their descriptors
 * too, so the first access may create several.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class definition IDiagnosticAuthTransmitCertificateMapping
	/// This meta-class represents the ability to associate a CryptoServiceCertificate with a DiagnosticAuthCertificateEvaluation with the purpose to configure the evaluation of the certificate.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
	public class IDiagnosticAuthTransmitCertificateMappingHelper
	{

		#region Constructors

		#endregion Constructors

		#region DomainClass metadata

		/// <summary>
		/// Null until the first read of TypeDescriptor, then the single instance every later read
		/// returns.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the TypeDescriptor of IDiagnosticAuthTransmitCertificateMapping, performs initialization on demand
		/// </summary>
		/// <returns>TypeDescriptor</returns> 
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is assigned before being populated because the first
				// realized-interface entry is this helper's own TypeDescriptor. That nested read
				// gets back the same partly built object instead of starting the build again, so
				// reversing the order would recurse without end.
				if (_typeDescriptor == null)
				{
					#region Class definition
					// create TypeDescriptor for class IDiagnosticAuthTransmitCertificateMapping
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticAuthTransmitCertificateMapping));
					// init class properties
					_typeDescriptor.XsdName = "IDiagnosticAuthTransmitCertificateMapping";
					// QualifiedName drops the leading "I" of the XsdName and serves as the prefix
					// of both property qualified names below.
					_typeDescriptor.QualifiedName = "DiagnosticAuthTransmitCertificateMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to associate a CryptoServiceCertificate with a DiagnosticAuthCertificateEvaluation with the purpose to configure the evaluation of the certificate.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthTransmitCertificateMappingHelper.TypeDescriptor);
					// Entries after the self entry are read from other helpers, each building its
					// descriptor on first use. IDiagnosticMapping comes second, and the tail from
					// IDiagnosticCommonElement onward matches the list in the transmit-certificate
					// helper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					#region Properties
					// create TypeDescriptor for property "CryptoServiceCertificateRefs"
					IPropertyDescriptor cryptoServiceCertificateRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					cryptoServiceCertificateRefs.Name = "CryptoServiceCertificateRefs";
					cryptoServiceCertificateRefs.XsdName = "CRYPTO-SERVICE-CERTIFICATE-REFS";
					cryptoServiceCertificateRefs.QualifiedName = "DiagnosticAuthTransmitCertificateMapping.cryptoServiceCertificate";
					cryptoServiceCertificateRefs.Description = "This reference identifies the description of the applicable crypto certificate.";
					// The property holds references, so its items are described by the crypto
					// service certificate object-reference helper's descriptor, built here on
					// first read.
					cryptoServiceCertificateRefs.TypeDescriptors.Add(ICryptoServiceCertificateObjectRefHelper.TypeDescriptor); // assigned metaclass
					cryptoServiceCertificateRefs.LowerMultiplicity = 0;
					// Zero to Int32.MaxValue makes this optional and effectively unbounded, so the
					// mapping may list any number of certificate references, including none.
					cryptoServiceCertificateRefs.UpperMultiplicity = Int32.MaxValue;
					cryptoServiceCertificateRefs.LifeCycleStatus = "valid";

					// create TypeDescriptor for property "ServiceInstanceRef"
					IPropertyDescriptor serviceInstanceRef = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					serviceInstanceRef.Name = "ServiceInstanceRef";
					serviceInstanceRef.XsdName = "SERVICE-INSTANCE-REF";
					serviceInstanceRef.QualifiedName = "DiagnosticAuthTransmitCertificateMapping.serviceInstance";
					serviceInstanceRef.Description = "This reference identifies the applicable DiagnosticAuthTransmitCertificate service instance (via the aggregation in the role certificateEvaluation).";
					// The target is a certificate evaluation reference. Certificate evaluations
					// are the element type the transmit-certificate descriptor aggregates in its
					// CertificateEvaluations property, which is how this reference reaches the
					// service instance named in the description.
					serviceInstanceRef.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationObjectRefHelper.TypeDescriptor); // assigned metaclass
					serviceInstanceRef.LowerMultiplicity = 0;
					// Upper multiplicity 1 makes this an optional single reference, unlike the
					// list above.
					serviceInstanceRef.UpperMultiplicity = 1;
					serviceInstanceRef.LifeCycleStatus = "valid";
					#endregion Properties
					#endregion Class definition
				}
				return _typeDescriptor;
			}
		}

		#endregion DomainClass metadata

		#region AssignedObjectHelper access properties

		#endregion AssignedObjectHelper access properties

		#region Public type converter
		#endregion Public type converter

		#region Fast property access

		#endregion Fast property access

		#region AddTo Property and Reference Commands

		#endregion AddTo Property and Reference Commands

		#region Remove Reference Commands

		#endregion Remove Reference Commands
	}
}
