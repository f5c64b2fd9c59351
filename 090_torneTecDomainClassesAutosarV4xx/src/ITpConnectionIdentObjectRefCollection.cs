/*
 * Collection of ITpConnectionIdentObjectRef; its AddNew takes no short name and returns the typed
 * reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpConnectionIdentObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITpConnectionIdentObjectRef>
    {
        new ITpConnectionIdentObjectRef AddNew();
    }
}
