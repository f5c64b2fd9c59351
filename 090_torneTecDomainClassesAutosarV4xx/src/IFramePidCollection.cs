namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FramePidCollection"/>.
	/// </summary>
	public partial interface IFramePidCollection : IAutosarObjectCollection<IFramePid>, IList<IFramePid>
	{

		/// <summary>
		/// Creates a new element, appends it and returns it; it takes no short name because the
		/// element is not named.
		/// </summary>
		IFramePid AddNew();

	}
}
