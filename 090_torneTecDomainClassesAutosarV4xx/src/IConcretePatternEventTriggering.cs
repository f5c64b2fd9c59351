using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Timing constraint describing event triggering by a repeating pattern with a period, length,
	/// jitter and a list of offsets.
	/// </summary>
	public interface IConcretePatternEventTriggering : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITraceable, ITimingConstraint, IHasVariationPoint, IEventTriggeringConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement {
		
		/// <summary>
		/// Returns or sets the value of the PatternJitter item.
		/// </summary>
		IMultidimensionalTime PatternJitter {
			// Holds the jitter allowed around the pattern. Assign it, or fill it through
			// CreatePatternJitter.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the PatternPeriod item.
		/// </summary>
		IMultidimensionalTime PatternPeriod {
			get;
			set;
		}
		
		/// <summary>
		/// Returns the value of the Offsets item.
		/// </summary>
		IMultidimensionalTimeCollection Offsets {
			// Read-only collection; offsets are added and removed through the collection itself,
			// never by replacing it.
			get;
		}
		
		/// <summary>
		/// Returns or sets the value of the PatternLength item.
		/// </summary>
		IMultidimensionalTime PatternLength {
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of the PatternJitter object.
		/// </summary>
		IMultidimensionalTime CreatePatternJitter();
		
		/// <summary>
		/// Create a new instance of the PatternPeriod object.
		/// </summary>
		IMultidimensionalTime CreatePatternPeriod();
		
		/// <summary>
		/// Create a new instance of the PatternLength object.
		/// </summary>
		IMultidimensionalTime CreatePatternLength();
	}
}
