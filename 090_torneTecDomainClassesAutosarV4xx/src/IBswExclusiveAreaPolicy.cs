/*
 * Exclusive-area API option that pairs an API principle value and its separately settable Has flag
 * with a get-only reference to the exclusive area.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswExclusiveAreaPolicy : 
        IAutosarObject, IBswApiOptions, IHasVariationPoint
        		{
					ApiPrincipleEnum ApiPrinciple
			{
				get;
				set;
			}
			bool HasApiPrinciple
			{
				get;
				set;
			}
			
				IExclusiveAreaObjectRef ExclusiveAreaRef
			{
				get;
			}
					}
}
