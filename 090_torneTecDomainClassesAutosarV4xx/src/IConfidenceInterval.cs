using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Confidence interval bounded by two multidimensional times, with an optional probability.
	/// </summary>
	public interface IConfidenceInterval : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat {
		
		/// <summary>
		/// Returns or sets the value of the LowerBound item.
		/// </summary>
		IMultidimensionalTime LowerBound {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the Propability item.
		/// </summary>
		double Propability {
			// Double cannot express absence, so HasPropability marks whether a probability is
			// present. The member name is spelled as it stands.
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the HasPropability flag.
		/// </summary>
		bool HasPropability {
			get;
			set;
		}
		
		/// <summary>
		/// Returns or sets the value of the UpperBound item.
		/// </summary>
		IMultidimensionalTime UpperBound {
			get;
			set;
		}
		
		/// <summary>
		/// Create a new instance of the LowerBound object.
		/// </summary>
		IMultidimensionalTime CreateLowerBound();
		
		/// <summary>
		/// Create a new instance of the UpperBound object.
		/// </summary>
		IMultidimensionalTime CreateUpperBound();
	}
}
