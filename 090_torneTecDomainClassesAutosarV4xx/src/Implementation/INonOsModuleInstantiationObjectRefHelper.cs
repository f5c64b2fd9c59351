/*
 * Lazily builds and caches the descriptor for INonOsModuleInstantiationObjectRef, a reference
 * interface whose required Dest property may point at any of sixteen module instantiation types.
 * It realizes the same object-reference, reference and base-object interfaces as the other
 * reference helpers. The Dest targets are registered in the order the Description text lists them.
 * The first read can trigger the lazy initialization of all sixteen target helpers and of
 * everything those helpers reference in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INonOsModuleInstantiationObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned to the field before the Add calls, so the self-reference on the
					// next line finds it non-null and returns it.
					_typeDescriptor = new TypeDescriptor(typeof(INonOsModuleInstantiationObjectRef))
					{
						XsdName = "INonOsModuleInstantiationObjectRef",
						QualifiedName = "NonOsModuleInstantiationRef",
						Description = "Interface for object reference. Valid target types are:     AdaptiveFirewallModuleInstantiation     CmModuleInstantiation     CryptoModuleInstantiation     DoIpInstantiation     GenericDiagnosticTransportInstantiation     GenericModuleInstantiation     IamModuleInstantiation     IdsmModuleInstantiation     LogAndTraceInstantiation     NmInstantiation     SovdGatewayInstantiation     SovdServerInstantiation     StateManagementModuleInstantiation     TimeSyncModuleInstantiation     UcmMasterModuleInstantiation     UcmSubordinateModuleInstantiation",
						IsInterface = true,
        				LifeCycleStatus = "valid"
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Dest is defined once but given several type descriptors. Each one added
					// widens the set of accepted target types.
					var destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destPropertyDescriptor.Name = "Dest";
					destPropertyDescriptor.XsdName = "DEST";
					destPropertyDescriptor.Description = "Attribute DEST.";
					// These sixteen Add calls correspond one to one, and in the same order, to the
					// target types named in the Description above. The Description is plain text
					// and is not derived from this list, so a target added here does not appear
					// there by itself.
					destPropertyDescriptor.TypeDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(ICmModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(ICryptoModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IGenericDiagnosticTransportInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IGenericModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IIamModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IIdsmModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(INmInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(ISovdGatewayInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(ISovdServerInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(ITimeSyncModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IUcmMasterModuleInstantiationHelper.TypeDescriptor);
					destPropertyDescriptor.TypeDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor);
					// Although many target types are allowed, bounds 1 and 1 permit exactly one
					// destination per reference.
					destPropertyDescriptor.LowerMultiplicity = 1;
					destPropertyDescriptor.UpperMultiplicity = 1;
					destPropertyDescriptor.LifeCycleStatus = "valid";
				}
				// Later reads return this cached descriptor, with all sixteen targets already in
				// place.
				return _typeDescriptor;
			}
		}
	}
}
