/*
 * Receiver-side mode policy: the required mode group is a get-only reference, while the
 * enhanced-API and asynchronous-switch settings are held as strings, not typed values.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeReceiverPolicy : 
        IAutosarObject, IHasVariationPoint
        		{
							string EnhancedModeApi
			{
				get;
				set;
			}
			
				IModeDeclarationGroupPrototypeObjectRef RequiredModeGroupRef
			{
				get;
			}
								string SupportsAsynchronousModeSwitch
			{
				get;
				set;
			}
					}
}
