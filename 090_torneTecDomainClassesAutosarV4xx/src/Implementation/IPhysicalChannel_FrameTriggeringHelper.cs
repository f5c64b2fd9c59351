using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{     
	/// <summary>
	/// Defines methods for interface helper 'IPhysicalChannel_FrameTriggeringHelper'.
	/// </summary>
	public class IPhysicalChannel_FrameTriggeringHelper
	{
		/// <summary>
		/// Created once on first access and shared afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the 'IPhysicalChannel_FrameTriggering' interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is assigned before the self-add below, so reading TypeDescriptor there
				// yields this instance and does not recurse.
				if (_typeDescriptor == null)
				{
					// create the type descriptor for interface 'IPhysicalChannel_FrameTriggering'
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPhysicalChannel_FrameTriggering));
					_typeDescriptor.XsdName = "IPhysicalChannel_FrameTriggering";
					_typeDescriptor.QualifiedName = "IPhysicalChannel_FrameTriggering";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanFrameTriggering     EthernetFrameTriggering     FlexrayFrameTriggering     LinFrameTriggering";
					_typeDescriptor.IsInterface = true;
					// No property descriptors are defined. The type only groups the four frame
					// triggering kinds named in the description.
					_typeDescriptor.LifeCycleStatus = "valid";
					#region AddedRealizedInterfaces
					// add interface type descriptor for IPhysicalChannel_FrameTriggering
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// add interface type descriptor for IFrameTriggering
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFrameTriggeringHelper.TypeDescriptor);
					// add interface type descriptor for IIdentifiable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					// add interface type descriptor for IMultilanguageReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					// add interface type descriptor for IReferrable
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					// add interface type descriptor for IAutosarReferrableObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// add interface type descriptor for IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// add interface type descriptor for IHasVariationPoint
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					#endregion
				}
				// Returns the single cached instance.
				return _typeDescriptor;
			}
		}
	}
}
