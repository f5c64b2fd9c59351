using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-CONFIGURABLE-FRAME meta-class.
	/// </summary>
	public partial interface ILinConfigurableFrame : IAutosarObject
	{
		/// <summary>
		/// Gets the AUTOSAR FRAME-REF element.
		/// </summary>
		ILinFrameObjectRef FrameRef { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR MESSAGE-ID element contents as string.
		/// </summary>
		string MessageId { get; set; }
	}
	/// <summary>
	/// Represents a collection of <see cref="ILinConfigurableFrame"/> objects.
	/// </summary>
	public partial interface ILinConfigurableFrameCollection : IAutosarObjectCollection<ILinConfigurableFrame>
	{
		/// <summary>
		/// Adds a new element of type <see cref="ILinConfigurableFrame"/> to the collection.
		/// </summary>
		ILinConfigurableFrame AddNew();
	}
}
