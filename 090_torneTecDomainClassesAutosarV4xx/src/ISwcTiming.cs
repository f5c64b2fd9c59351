namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Timing description of runnables, events, provided and required client server calls and mode management tasks of any given SwComponentType. Run-time constraints typically have to be fulfilled by the implementation (see <a href="#IRunnableTimingDescriptionEvent"/>, <a href="#IRunnableTimingDescriptionProfile"/>, <a href="#ISwcTimingOffset"/>). Events, provided and required client server calls, as well as mode management tasks of SwCs may be associated with run-time constraints as well: <a href="#IEventTimingDescriptionEvent"/>, <a href="#IProvidedCallTimingDescriptionEvent"/>, <a href="#IModeManagementTimingDescriptionEvent"/>.
    /// </summary>
    public interface ISwcTiming : ITimingExtension
    {
		/// <summary>
		/// Describes the corresponding InternalBehavior element that details the specific timing constraint.
		/// </summary>
		ISwcInternalBehaviorObjectRef BehaviorRef {get;}
				
		/// <summary>
		/// Describes the corresponding component which is subject to the timing constraint.
		/// </summary>
		ISwComponentTypeObjectRef ComponentRef {get;}
	 }
}
