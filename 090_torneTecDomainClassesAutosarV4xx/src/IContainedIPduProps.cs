using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Properties of one PDU contained in a container PDU: header ids, offset, priority, timeout
	/// and trigger.
	/// </summary>
	public interface IContainedIPduProps : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat {
		
		/// <summary>
		/// Returns or sets the value of the CollectionSemantics item.
		/// </summary>
		ContainedIPduCollectionSemanticsEnum CollectionSemantics {
			// Each enum or double value here comes with a Has flag that marks whether it is set.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasCollectionSemantics flag.
		/// </summary>
		bool HasCollectionSemantics {
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the ContainedPduTriggeringRef item.
		/// </summary>
		IPduTriggeringObjectRef ContainedPduTriggeringRef {
			get;
			
		}
		
		/// <summary>
		/// Returns or sets the value of the HeaderIdLongHeader item.
		/// </summary>
		string HeaderIdLongHeader {
			// Long and short header ids are held as separate text fields; which one applies is not
			// decided here.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HeaderIdShortHeader item.
		/// </summary>
		string HeaderIdShortHeader {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Offset item.
		/// </summary>
		string Offset {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Priority item.
		/// </summary>
		string Priority {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Timeout item.
		/// </summary>
		double Timeout {
			// Meaningful only when HasTimeout is true.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasTimeout flag.
		/// </summary>
		bool HasTimeout {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Trigger item.
		/// </summary>
		PduCollectionTriggerEnum Trigger {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasTrigger flag.
		/// </summary>
		bool HasTrigger {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the UpdateIndicationBitPosition item.
		/// </summary>
		string UpdateIndicationBitPosition {
			// Held as text and not checked here.
			get;
			set;
		}
	}
}
