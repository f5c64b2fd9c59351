using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Formula condition whose content is a mixed list of text and system-constant references, with
	/// an optional binding time.
	/// </summary>
	public interface IConditionByFormula : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IFormulaExpression {
		
		/// <summary>
		/// Returns or sets the value of the BindingTime item.
		/// </summary>
		BindingTimeEnum BindingTime {
			// BindingTime has no null state as an enum, so HasBindingTime records whether a value
			// was actually set.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasBindingTime flag.
		/// </summary>
		bool HasBindingTime {
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the MixedContentItems item.
		/// </summary>
		IConditionByFormula_MixedContentItemsCollection MixedContentItems {
			// The list order is the formula order, so items must be inserted where they belong in
			// the text.
			get;
			
		}
		
	}
}
