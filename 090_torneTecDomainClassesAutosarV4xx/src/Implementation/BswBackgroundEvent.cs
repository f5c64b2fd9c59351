/*
 * Declares the background event class, with the static field that caches its type descriptor and
 * constructors that pass an optional parent or short name to the base.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class BswBackgroundEvent : AutosarIdentifiableObject, IBswBackgroundEvent, IBswInternalBehavior_Event
	{
		private static ITypeDescriptor _typeDescriptor;

		public BswBackgroundEvent()
		{
		}

		public BswBackgroundEvent(IAutosarObjectBase parent) : base(parent)
		{
		}

		public BswBackgroundEvent(string shortName) : base(shortName)
		{
		}
	}
}
