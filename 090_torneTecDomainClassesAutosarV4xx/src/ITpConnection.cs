/*
 * Carries an ITpConnectionIdent through the settable Ident, and CreateIdent returns a new ident.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITpConnection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        V4xx.ITpConnectionIdent Ident { get; set; }
        V4xx.ITpConnectionIdent CreateIdent();
    }
}
