namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceableTextObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITraceableTextObjectRef>
    {
        new ITraceableTextObjectRef AddNew();
    }
}
