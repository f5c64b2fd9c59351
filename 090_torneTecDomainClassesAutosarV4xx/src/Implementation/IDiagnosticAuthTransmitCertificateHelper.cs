/*
 * Builds, once and on demand, the metadata descriptor for IDiagnosticAuthTransmitCertificate and
 * exposes it through a static property. The first read creates the descriptor and caches it in a
 * static field. It then sets the names, description and status, lists the descriptors of the
 * interfaces it realizes and adds one collection property. Later reads return the cached object.
 * Each helper named in the setup runs the same lazy build when it is read, so one first access can
 * build a chain of descriptors.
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
	/// Class definition IDiagnosticAuthTransmitCertificate
	/// This meta-class represents the sub-function to transmit a certificate
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
	public class IDiagnosticAuthTransmitCertificateHelper
	{

		#region Constructors

		#endregion Constructors

		#region DomainClass metadata

		/// <summary>
		/// Null until the first read of TypeDescriptor. From then on it holds the one instance
		/// every read returns, since nothing else assigns it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the TypeDescriptor of IDiagnosticAuthTransmitCertificate, performs initialization on demand
		/// </summary>
		/// <returns>TypeDescriptor</returns> 
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is assigned before it is filled in, and the order matters. The first
				// realized interface added is this helper's own TypeDescriptor, and that nested
				// read sees a non-null field and returns this same, partly built instance.
				// Assigning only after population would recurse until the stack overflows.
				if (_typeDescriptor == null)
				{
					#region Class definition
					// create TypeDescriptor for class IDiagnosticAuthTransmitCertificate
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticAuthTransmitCertificate));
					// init class properties
					_typeDescriptor.XsdName = "IDiagnosticAuthTransmitCertificate";
					// QualifiedName is the XsdName without its leading "I", and the property's
					// QualifiedName below is prefixed with it.
					_typeDescriptor.QualifiedName = "DiagnosticAuthTransmitCertificate";
					_typeDescriptor.Description = "This meta-class represents the sub-function to transmit a certificate";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthTransmitCertificateHelper.TypeDescriptor);
					// Each entry reads another helper's TypeDescriptor, which builds that
					// descriptor on first use. With the self entry above, the list holds 13
					// descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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
					// create TypeDescriptor for property "CertificateEvaluations"
					IPropertyDescriptor certificateEvaluations = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					certificateEvaluations.Name = "CertificateEvaluations";
					certificateEvaluations.XsdName = "CERTIFICATE-EVALUATIONS";
					certificateEvaluations.QualifiedName = "DiagnosticAuthTransmitCertificate.certificateEvaluation";
					certificateEvaluations.Description = "This aggregation represents a collection of certificate evaluation configurations.";
					// Items are described by the evaluation helper's descriptor, which this read
					// builds if it does not exist yet.
					certificateEvaluations.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationHelper.TypeDescriptor); // assigned metaclass
					certificateEvaluations.LowerMultiplicity = 0;
					// A range of 0 to Int32.MaxValue makes the property an optional list, possibly
					// empty, with no practical upper bound.
					certificateEvaluations.UpperMultiplicity = Int32.MaxValue;
					certificateEvaluations.LifeCycleStatus = "valid";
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
