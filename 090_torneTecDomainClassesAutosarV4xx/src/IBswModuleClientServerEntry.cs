/*
 * Client-server entry that wraps a module entry through a get-only reference, with reentrancy and
 * synchronicity held as string values.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModuleClientServerEntry : 
        IAutosarObject, IReferrable, IHasVariationPoint
        		{
				IBswModuleEntryObjectRef EncapsulatedEntryRef
			{
				get;
			}
							string IsReentrant
			{
				get;
				set;
			}
							string IsSynchronous
			{
				get;
				set;
			}
					}
}
