namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FrameTriggeringObjectRefCollection"/>.
	/// </summary>
	public partial interface IFrameTriggeringObjectRefCollection : IAutosarObjectCollection<IFrameTriggeringObjectRef>, IList<IFrameTriggeringObjectRef>
	{

		/// <summary>
		/// Creates an empty triggering reference, appends it and returns it.
		/// </summary>
		IFrameTriggeringObjectRef AddNew();

	}
}
