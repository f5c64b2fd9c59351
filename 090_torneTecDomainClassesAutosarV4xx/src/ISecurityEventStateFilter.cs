/*
 * Security event filter that holds two get-only collections of blocking states: function group
 * state instance references and block state references. Both collections are edited in place
 * rather than replaced.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventStateFilter : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IAbstractSecurityEventFilter
    {
        torneTec.DomainClasses.Autosar.V4xx.IFunctionGroupStateInFunctionGroupSetInstanceRefCollection BlockIfStateActiveApIrefs { get; }
        torneTec.DomainClasses.Autosar.V4xx.IBlockStateObjectRefCollection BlockIfStateActiveCpRefs { get; }
    }
}
