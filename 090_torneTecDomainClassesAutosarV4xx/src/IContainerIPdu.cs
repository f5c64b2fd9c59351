using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Container PDU that carries contained PDUs, listed both as property entries and as plain
	/// triggering references.
	/// </summary>
	public interface IContainerIPdu : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IPdu, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IIPdu, GalroDorPackage_Element {
		
		/// <summary>
		/// Returns the value of the ContainedIPduTriggeringPropss item.
		/// </summary>
		IContainedIPduPropsCollection ContainedIPduTriggeringPropss {
			get;
			
		}
		
		/// <summary>
		/// Returns the value of the ContainedPduTriggeringRefs item.
		/// </summary>
		IPduTriggeringObjectRefCollection ContainedPduTriggeringRefs {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the ContainerTimeout item.
		/// </summary>
		double ContainerTimeout {
			// Double has no null, so HasContainerTimeout marks whether a timeout is set.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasContainerTimeout flag.
		/// </summary>
		bool HasContainerTimeout {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ContainerTrigger item.
		/// </summary>
		ContainerIPduTriggerEnum ContainerTrigger {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasContainerTrigger flag.
		/// </summary>
		bool HasContainerTrigger {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HeaderType item.
		/// </summary>
		ContainerIPduHeaderTypeEnum HeaderType {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasHeaderType flag.
		/// </summary>
		bool HasHeaderType {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the MinimumRxContainerQueueSize item.
		/// </summary>
		string MinimumRxContainerQueueSize {
			// Queue sizes are held as text, so they are not checked for a range here.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the MinimumTxContainerQueueSize item.
		/// </summary>
		string MinimumTxContainerQueueSize {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the RxAcceptContainedIPdu item.
		/// </summary>
		RxAcceptContainedIPduEnum RxAcceptContainedIPdu {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasRxAcceptContainedIPdu flag.
		/// </summary>
		bool HasRxAcceptContainedIPdu {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the ThresholdSize item.
		/// </summary>
		string ThresholdSize {
			// Threshold size is held as text.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the UnusedBitPattern item.
		/// </summary>
		string UnusedBitPattern {
			// Bit pattern is held as text and is not parsed here.
			get;
			set;
		}
		
	}
}
