using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AliveSupervision model element.
	/// </summary>
	public interface IAliveSupervision : IPhmSupervision
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		#region Properties
		/// <summary>
		/// Gets or sets the AliveReferenceCycle attribute.
		/// </summary>
		double AliveReferenceCycle { get; set; }
		/// <summary>
		/// Gets or sets whether the AliveReferenceCycle attribute is set.
		/// </summary>
		bool HasAliveReferenceCycle { get; set; }
		/// <summary>
		/// Gets the Checkpoint reference.
		/// </summary>
		ISupervisionCheckpointObjectRef CheckpointRef { get; }
		/// <summary>
		/// Gets or sets the ExpectedAliveIndications attribute.
		/// </summary>
		string ExpectedAliveIndications { get; set; }
		/// <summary>
		/// Gets or sets the FailedReferenceCyclesTolerance attribute.
		/// </summary>
		string FailedReferenceCyclesTolerance { get; set; }
		/// <summary>
		/// Gets or sets the MaxMargin attribute.
		/// </summary>
		string MaxMargin { get; set; }
		/// <summary>
		/// Gets or sets the MinMargin attribute.
		/// </summary>
		string MinMargin { get; set; }
		/// <summary>
		/// Gets the TerminatingCheckpoint reference.
		/// </summary>
		ISupervisionCheckpointObjectRef TerminatingCheckpointRef { get; }
		/// <summary>
		/// Gets or sets the TerminatingCheckpointTimeoutUntilTermination attribute.
		/// </summary>
		double TerminatingCheckpointTimeoutUntilTermination { get; set; }
		/// <summary>
		/// Gets or sets whether the TerminatingCheckpointTimeoutUntilTermination attribute is set.
		/// </summary>
		bool HasTerminatingCheckpointTimeoutUntilTermination { get; set; }
		#endregion
	}
}
