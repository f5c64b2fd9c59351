using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// LIN schedule entry for a conditional node-address change. Every field is held as text, so
	/// numeric checks fall to the caller.
	/// </summary>
	public interface IConditionalChangeNad : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IScheduleTableEntry, ILinConfigurationEntry, ILinScheduleTable_TableEntry {
		
		/// <summary>
		/// Returns or sets the value of the Byte item.
		/// </summary>
		string Byte {
			// Stored as text rather than a number; parsing and range checks are left to the
			// consumer.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Id item.
		/// </summary>
		string Id {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Invert item.
		/// </summary>
		string Invert {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Mask item.
		/// </summary>
		string Mask {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the NewNad item.
		/// </summary>
		string NewNad {
			get;
			set;
		}
		
	}
}
