/*
 * Collection of ITraceSwitchConfiguration items whose AddNew takes no short name and returns the
 * typed item.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceSwitchConfigurationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITraceSwitchConfiguration>
    {
        new ITraceSwitchConfiguration AddNew();
    }
}
