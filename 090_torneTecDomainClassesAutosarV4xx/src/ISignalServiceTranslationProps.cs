using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the ability to define specific properties of
	/// translation elements for signal based communication.
	/// </summary>
	public interface ISignalServiceTranslationProps : IAutosarObject, IIdentifiable
	{
		/// <summary>
		/// The three control collections are read-only; edit them in place.
		/// </summary>
		IConsumedEventGroupObjectRefCollection ControlConsumedEventGroupRefs { get; }
		IPncMappingIdentObjectRefCollection ControlPncRefs { get; }
		IEventHandlerObjectRefCollection ControlProvidedEventGroupRefs { get; }
		/// <summary>
		/// Read ServiceControl only when HasServiceControl is true, since a value type cannot be
		/// null.
		/// </summary>
		SignalServiceTranslationControlEnum ServiceControl { get; set; }
		bool HasServiceControl { get; set; }
		ISignalServiceTranslationEventPropsCollection SignalServiceTranslationEventPropss { get; }
	}
}
