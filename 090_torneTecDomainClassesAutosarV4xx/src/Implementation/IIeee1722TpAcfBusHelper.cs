/*
 * Builds and caches the metadata for the IIeee1722TpAcfBus interface. The descriptor records its
 * names, description, valid status, the identifiable and referrable interfaces it realizes, and
 * two properties: a multi-valued AcfParts collection and an optional BusId. The static
 * TypeDescriptor getter fills the descriptor on first access and returns the cached object
 * afterwards. AcfParts accepts the CAN part and LIN part types, matching the choice interface
 * defined by IIeee1722TpAcfBus_AcfPartHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;

	/// <summary>
	/// Static-only holder for the ACF bus descriptor.
	/// </summary>
	public class IIeee1722TpAcfBusHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static  ITypeDescriptor TypeDescriptor 
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned here, before any list is filled, so the self-reference
					// on the next additions returns this instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIeee1722TpAcfBus));
					_typeDescriptor.XsdName = "IIeee1722TpAcfBus";
					_typeDescriptor.QualifiedName = "IEEE1722TpAcfBus";
					_typeDescriptor.Description = "Abstract class to define various busses to be transported over a IEEE1722TP ACF connection.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Puts the bus type first in its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusHelper.TypeDescriptor);
					// Unlike the connection types, this bus realizes no packageable or collectable
					// element interfaces, only the identifiable chain and variation point support.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The variable name uses the singular form, but the Name and XsdName
					// registered for this property are the plural AcfParts and ACF-PARTS.
					var iIeee1722TpAcfBusAcfPartDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAcfBusAcfPartDesc.Name = "AcfParts";
					iIeee1722TpAcfBusAcfPartDesc.XsdName = "ACF-PARTS";
					iIeee1722TpAcfBusAcfPartDesc.QualifiedName = "IEEE1722TpAcfBus.acfPart";
					iIeee1722TpAcfBusAcfPartDesc.Description = "One part transported over IEEE1722Tp channel. [LifeCycleStatus = CANDIDATE!!!]";
					// Two value types are allowed, so a member of this collection may be either a
					// CAN part or a LIN part.
					iIeee1722TpAcfBusAcfPartDesc.TypeDescriptors.Add(IIeee1722TpAcfCanPartHelper.TypeDescriptor);
					iIeee1722TpAcfBusAcfPartDesc.TypeDescriptors.Add(IIeee1722TpAcfLinPartHelper.TypeDescriptor);
					iIeee1722TpAcfBusAcfPartDesc.LowerMultiplicity = 0;
					// An upper bound of int.MaxValue together with a lower bound of 0 makes the
					// collection unbounded and possibly empty.
					iIeee1722TpAcfBusAcfPartDesc.UpperMultiplicity = int.MaxValue;
					// The property is flagged splitable, and the key on the next line names the
					// part's short name together with its variation point short label.
					iIeee1722TpAcfBusAcfPartDesc.IsSplitable = true;
					iIeee1722TpAcfBusAcfPartDesc.Splitkey = "acfPart.shortName, acfPart.variationPoint.shortLabel";
					// A latest binding time is recorded only for the collection property, not for
					// BusId.
					iIeee1722TpAcfBusAcfPartDesc.LatestBindingTime = "postBuild";
					iIeee1722TpAcfBusAcfPartDesc.LifeCycleStatus = "candidate";
					// Optional single value with no type descriptor and valid status, unlike the
					// candidate AcfParts collection above.
					var iIeee1722TpAcfBusBusIdDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					iIeee1722TpAcfBusBusIdDesc.Name = "BusId";
					iIeee1722TpAcfBusBusIdDesc.XsdName = "BUS-ID";
					iIeee1722TpAcfBusBusIdDesc.QualifiedName = "IEEE1722TpAcfBus.busId";
					iIeee1722TpAcfBusBusIdDesc.Description = "Id of the transported bus over the ACF connection.";
					iIeee1722TpAcfBusBusIdDesc.LowerMultiplicity = 0;
					iIeee1722TpAcfBusBusIdDesc.UpperMultiplicity = 1;
					iIeee1722TpAcfBusBusIdDesc.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
