/*
 * Reference whose Dest enum and Target are redeclared with new, so callers get ITpConnectionIdent
 * typing without casts.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpConnectionIdentObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        new V4xx.TpConnectionIdentSubtypesEnum Dest { get; set; }
        new V4xx.ITpConnectionIdent Target { get; set; }
    }
}
