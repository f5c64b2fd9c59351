/*
 * Typed reference to a PNC mapping ident, with Dest naming the subtype and an ident-typed Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPncMappingIdentObjectRef : IAutosarObjectRef
    {
        PncMappingIdentSubtypesEnum Dest { get; set; }
        new IPncMappingIdent Target { get; set; }
    }
}
