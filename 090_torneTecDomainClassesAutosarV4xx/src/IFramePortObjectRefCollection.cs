namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FramePortObjectRefCollection"/>.
	/// </summary>
	public partial interface IFramePortObjectRefCollection : IAutosarObjectCollection<IFramePortObjectRef>, IList<IFramePortObjectRef>
	{

		/// <summary>
		/// Creates an empty frame port reference and appends it.
		/// </summary>
		IFramePortObjectRef AddNew();

	}
}
