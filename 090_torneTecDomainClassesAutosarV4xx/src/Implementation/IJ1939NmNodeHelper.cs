/*
 * Lazily builds and caches the metadata descriptor for the J1939NmNode interface. Its realized
 * interfaces are a self-entry, the generic NM node descriptor, the identifiable and referrable
 * chain and the variation-point descriptor. It also has two optional properties:
 * AddressConfigurationCapability has only names and bounds, while NodeName is typed by the
 * descriptor from IJ1939NodeNameHelper. The NM node reference descriptor names this type as its
 * Dest target, so building that reference first builds this one.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The following class is responsible for publishing meta data for the type(s) J1939NmNode.
	/// For each property, information about the respective element is available, i.e. multiplicity, aggregation, XML representation etc.
	/// </summary>
    public class IJ1939NmNodeHelper
    {	
		
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Because the field is set here, reading TypeDescriptor again during setup
					// returns this instance rather than starting a second build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (IJ1939NmNode));
					_typeDescriptor.XsdName = "IJ1939NmNode";
					_typeDescriptor.QualifiedName = "J1939NmNode";
					_typeDescriptor.Description = "J1939 specific NM Node attributes.";
					_typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					IPropertyDescriptor propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "AddressConfigurationCapability";
					propDescr.XsdName = "ADDRESS-CONFIGURATION-CAPABILITY";
					propDescr.QualifiedName = "J1939NmNode.addressConfigurationCapability";
					propDescr.Description = "Defines the Address Configuration Capability of the J1939NmNode (corresponding to an SAE J1939 Controller Application, CA).";
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
					
					propDescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propDescr.Name = "NodeName";
					propDescr.XsdName = "NODE-NAME";
					propDescr.QualifiedName = "J1939NmNode.nodeName";
					propDescr.Description = "NodeName configuration";
					// Reading IJ1939NodeNameHelper.TypeDescriptor here builds that descriptor on
					// first use, so the first call to this getter can cascade into another helper.
					propDescr.TypeDescriptors.Add(IJ1939NodeNameHelper.TypeDescriptor);
					// With bounds of 0..1, a node may lack a NodeName but has at most one.
					propDescr.LowerMultiplicity = 0;
					propDescr.UpperMultiplicity = 1;
					propDescr.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
