namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FrameMappingCollection"/>.
	/// </summary>
	public partial interface IFrameMappingCollection : IAutosarObjectCollection<IFrameMapping>, IList<IFrameMapping>
	{

		/// <summary>
		/// Unlike the other short-name indexers this one is read-only and returns the general
		/// referrable type rather than an IFrameMapping.
		/// </summary>
		IAutosarReferrableObject this[string shortName] { get; }

		/// <summary>
		/// Takes no short name, in line with the read-only indexer above.
		/// </summary>
		IFrameMapping AddNew();

	}
}
