/*
 * Lazily builds and caches the shared descriptor for the reference interface that points at an
 * Ethernet raw data stream mapping. Besides its own descriptor, it realizes the generic
 * object-reference, reference and Autosar object descriptors. It declares a single Dest property
 * whose allowed targets are the client and server mapping descriptors, so the first access also
 * initializes those two helpers.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region class IEthernetRawDataStreamMappingObjectRefHelper

	/// <summary>
	/// Static helper class.
	/// </summary>
	public class IEthernetRawDataStreamMappingObjectRefHelper
	{
		#region TypeDescriptor
		
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The static type descriptor instance describing <see cref="IEthernetRawDataStreamMappingObjectRef"/>,
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{			
				if (null == _typeDescriptor)
				{
					// Assigned before the realized-interface list is filled, so the self-reference
					// added just after returns this instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthernetRawDataStreamMappingObjectRef));
					_typeDescriptor.XsdName = "IEthernetRawDataStreamMappingObjectRef";
					_typeDescriptor.QualifiedName = "EthernetRawDataStreamMappingRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EthernetRawDataStreamClientMapping     EthernetRawDataStreamServerMapping";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// --- Add implemented interface descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetRawDataStreamMappingObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// --- Create and add property descriptors.
					IPropertyDescriptor pd;

					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = "Dest";
					pd.XsdName = "DEST";
					pd.Description = "Attribute DEST.";
					// Two type descriptors on one property: Dest may point at either a client
					// mapping or a server mapping.
					pd.TypeDescriptors.Add(IEthernetRawDataStreamClientMappingHelper.TypeDescriptor);
					pd.TypeDescriptors.Add(IEthernetRawDataStreamServerMappingHelper.TypeDescriptor);
					// 1..1 makes Dest mandatory and single, unlike the optional properties of the
					// mapping types.
					pd.LowerMultiplicity = 1;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}

		#endregion


	}
	#endregion // class IEthernetRawDataStreamMappingObjectRefHelper
}
