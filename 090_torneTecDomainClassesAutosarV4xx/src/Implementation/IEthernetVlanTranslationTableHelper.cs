/*
 * Lazily creates and caches the descriptor for one VLAN translation entry, which pairs an ingress
 * VLAN ID with the ID it is translated to. It realizes its own descriptor and the basic Autosar
 * object descriptor. It declares two optional single-valued properties and attaches no element
 * type descriptor to either.
 */
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class IEthernetVlanTranslationTableHelper

	/// <summary>
	/// Static helper class.
	/// </summary>
	public class IEthernetVlanTranslationTableHelper
	{
		#region TypeDescriptor
		
		/// <summary>
		/// Cache for the descriptor; the getter below fills it on first read and returns it
		/// afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The static type descriptor instance describing <see cref="IEthernetVlanTranslationTable"/>,
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{			
				if (null == _typeDescriptor)
				{
					// Assigned before the interface list so the self-reference added next returns
					// this object rather than re-entering the block.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthernetVlanTranslationTable));
					_typeDescriptor.XsdName = "IEthernetVlanTranslationTable";
					_typeDescriptor.QualifiedName = "EthernetVlanTranslationTable";
					_typeDescriptor.Description = "This element defines one ingress Vlan translation entry in which the IngressVlanID from the incoming frame is replaced by the TranslatedVlanID.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// --- Add implemented interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetVlanTranslationTableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// --- Create and add property descriptors.
					IPropertyDescriptor pd;

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Neither VLAN ID property gets a type descriptor, so only its name, tag,
					// description and 0..1 multiplicity are recorded.
					pd.Name = "IngressVlanId";
					pd.XsdName = "INGRESS-VLAN-ID";
					pd.QualifiedName = "EthernetVlanTranslationTable.ingressVlanId";
					pd.Description = "Incoming VlanID from received frame";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Also 0..1, so an entry may carry the ingress ID, the translated ID, both or
					// neither.
					pd.Name = "TranslatedVlanId";
					pd.XsdName = "TRANSLATED-VLAN-ID";
					pd.QualifiedName = "EthernetVlanTranslationTable.translatedVlanId";
					pd.Description = "Mapped VlanID after ingress Vlan translation";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion


	}
	#endregion // class IEthernetVlanTranslationTableHelper
}
