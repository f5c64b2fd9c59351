/*
 * Builds one shared metadata descriptor for the ITlsDeployment interface on the first read of
 * TypeDescriptor, and returns that same instance on every later read. The descriptor records the
 * interface's XML and qualified names, its description and its life-cycle status. It also records
 * the interfaces it realizes: itself first, then descriptors taken from other helpers'
 * TypeDescriptor getters. Finally it holds two collection properties whose element types also come
 * from other helpers, so the first read can trigger the lazy build of those helpers' descriptors
 * too.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITlsDeploymentHelper
	{
	
		/// <summary>
		/// Cached descriptor: null until the first read of TypeDescriptor, then assigned once and
		/// never reset.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITlsDeployment));
					_typeDescriptor.XsdName = "ITlsDeployment";
					_typeDescriptor.QualifiedName = "TlsDeployment";
					_typeDescriptor.Description = @"The meta-class represents the ability to define a deployment of the TLS communication protocol configuration settings to crypto module entities.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This reads the same getter again, which returns the half-built object at
					// once because the field was already assigned above. As a result the
					// descriptor lists itself as a realized interface. Moving the assignment below
					// this line would make the getter call itself without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecureCommunicationDeploymentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// PropertyDescriptor for PskIdentityToKeySlotMappings
					IPropertyDescriptor pskIdentityToKeySlotMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					pskIdentityToKeySlotMappingsPropertyDescriptor.Name = "PskIdentityToKeySlotMappings";
					pskIdentityToKeySlotMappingsPropertyDescriptor.XsdName = "PSK-IDENTITY-TO-KEY-SLOT-MAPPINGS";
					pskIdentityToKeySlotMappingsPropertyDescriptor.QualifiedName = "TlsDeployment.pskIdentityToKeySlotMapping";
					pskIdentityToKeySlotMappingsPropertyDescriptor.Description = @"Mapping of TLS-PSK to a concrete key defined in the CryptoDeployment.";
					pskIdentityToKeySlotMappingsPropertyDescriptor.TypeDescriptors.Add(IPskIdentityToKeySlotMappingHelper.TypeDescriptor);
					pskIdentityToKeySlotMappingsPropertyDescriptor.LowerMultiplicity = 0;
					// Lower 0 and upper Int32.MaxValue make this an optional list with no
					// practical size limit. TlsJobMappings below uses the same pair.
					pskIdentityToKeySlotMappingsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					pskIdentityToKeySlotMappingsPropertyDescriptor.LifeCycleStatus = "valid";
					// PropertyDescriptor for TlsJobMappings
					IPropertyDescriptor tlsJobMappingsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					tlsJobMappingsPropertyDescriptor.Name = "TlsJobMappings";
					tlsJobMappingsPropertyDescriptor.XsdName = "TLS-JOB-MAPPINGS";
					tlsJobMappingsPropertyDescriptor.QualifiedName = "TlsDeployment.tlsJobMapping";
					tlsJobMappingsPropertyDescriptor.Description = @"Mapping of the JobRequirement to a concrete crypto job.";
					// Reading ITlsJobMappingHelper.TypeDescriptor here builds that helper's
					// descriptor if it does not exist yet.
					tlsJobMappingsPropertyDescriptor.TypeDescriptors.Add(ITlsJobMappingHelper.TypeDescriptor);
					tlsJobMappingsPropertyDescriptor.LowerMultiplicity = 0;
					tlsJobMappingsPropertyDescriptor.UpperMultiplicity = Int32.MaxValue;
					tlsJobMappingsPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
