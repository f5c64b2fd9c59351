/*
 * Declares an activity triggered by a mode switch event, holding a role identifier and a get-only
 * reference to the event.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeSwitchEventTriggeredActivity : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        IIdentifier Role { get; set; }
        IIdentifier CreateRole();


        ISwcModeSwitchEventObjectRef SwcModeSwitchEventRef{ get;}

    }
}
