namespace torneTec.DomainClasses.Autosar.V4xx
{
	using System;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FramePid"/>.
	/// </summary>
	public partial interface IFramePid : IAutosarObject
	{

		/// <summary>
		/// Index and Pid are both strings, so their number format is not enforced here.
		/// </summary>
		string Index { get; set; }
		string Pid { get; set; }

	}
}
