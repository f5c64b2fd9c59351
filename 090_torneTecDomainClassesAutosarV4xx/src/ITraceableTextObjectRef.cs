namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceableTextObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        new V4xx.TraceableTextSubtypesEnum Dest { get; set; }
        new V4xx.ITraceableText Target { get; set; }
    }
}
