using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AnalyzedExecutionTime model element.
	/// </summary>
	public interface IAnalyzedExecutionTime : IExecutionTime
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint, IResourceConsumption_ExecutionTime
	{
		#region Properties
		/// <summary>
		/// Gets or sets the BestCaseExecutionTime element.
		/// </summary>
		IMultidimensionalTime BestCaseExecutionTime { get; set; }
		/// <summary>
		/// Gets or sets the WorstCaseExecutionTime element.
		/// </summary>
		IMultidimensionalTime WorstCaseExecutionTime { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Creates the BestCaseExecutionTime element.
		/// </summary>
		/// <returns>The newly created element.</returns>
		IMultidimensionalTime CreateBestCaseExecutionTime();
		/// <summary>
		/// Creates the WorstCaseExecutionTime element.
		/// </summary>
		/// <returns>The newly created element.</returns>
		IMultidimensionalTime CreateWorstCaseExecutionTime();
		#endregion
	}
}
