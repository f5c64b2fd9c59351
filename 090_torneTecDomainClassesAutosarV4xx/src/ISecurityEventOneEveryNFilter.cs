/*
 * Security event filter with one settable member, N, which is typed as a string rather than a
 * number.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventOneEveryNFilter : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IAbstractSecurityEventFilter
    {
        string N { get; set; }
    }
}
