/*
 * Lazily builds and caches the metadata descriptor for IMacSecParticipantSet. It holds the type's
 * names, lifecycle status, a chain of realized interfaces, an optional single Ethernet cluster
 * reference and an open-ended list of participants. The first read of TypeDescriptor creates and
 * fills the cached field, and later reads return that object unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Represents the set of Kay Participants.
    /// </summary>
    public class IMacSecParticipantSetHelper
    {
		/// <summary>
		/// Holds the single shared descriptor; null means it has not been built yet.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the TypeDecriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The new object is stored in the field before the interface list is filled,
					// so the self-reference on the next lines returns this object instead of
					// recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMacSecParticipantSet));
					_typeDescriptor.XsdName = "IMacSecParticipantSet";
					_typeDescriptor.QualifiedName = "MacSecParticipantSet";
					_typeDescriptor.Description = "Collection of MACsec Kay Participants on an Ethernet Link.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Twelve realized interface descriptors are added in this order, starting with
					// this type's own descriptor. Each call to another helper's getter may build
					// that helper's descriptor at this point.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecParticipantSetHelper.TypeDescriptor);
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
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "EthernetClusterRef";
						property.XsdName = "ETHERNET-CLUSTER-REF";
						property.QualifiedName = "MacSecParticipantSet.ethernetCluster";
						property.Description = "Reference to the EthernetCluster (Link) on which the KaY participants are located [LifeCycleStatus = CANDIDATE!!!]";
						// This entry is typed by a cluster reference descriptor, so the set points
						// at the cluster rather than describing it inline.
						property.TypeDescriptors.Add(IEthernetClusterObjectRefHelper.TypeDescriptor);
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "MkaParticipants";
						property.XsdName = "MKA-PARTICIPANTS";
						property.QualifiedName = "MacSecParticipantSet.mkaParticipant";
						property.Description = "Configuration of a MKA Participant. [LifeCycleStatus = CANDIDATE!!!]";
						// Here the participant descriptor itself is added, not a reference
						// descriptor, so the entries are described as participants. The bounds
						// 0..Int32.MaxValue allow an empty or open-ended list.
						property.TypeDescriptors.Add(IMacSecKayParticipantHelper.TypeDescriptor);
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = Int32.MaxValue;
						property.LifeCycleStatus = "candidate";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
