/*
 * Sender-side mode policy that references its provided mode group through a get-only object. Queue
 * length and the enhanced-API setting are held as strings, and the acknowledgment request is a
 * settable child object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeSenderPolicy : 
        IAutosarObject, IHasVariationPoint
        		{
				IBswModeSwitchAckRequest AckRequest
			{
				get;
				set;
			}
			
				string EnhancedModeApi
			{
				get;
				set;
			}
							IModeDeclarationGroupPrototypeObjectRef ProvidedModeGroupRef
			{
				get;
			}
								string QueueLength
			{
				get;
				set;
			}
			
					/// <summary>
					/// Returns an acknowledgment request object as an alternative to assigning
					/// AckRequest directly.
					/// </summary>
					IBswModeSwitchAckRequest CreateAckRequest();
		}
}
