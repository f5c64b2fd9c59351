/*
 * Acknowledgment request carrying a timeout as a double, together with its own separately settable
 * Has flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswModeSwitchAckRequest : 
        IAutosarObject
        		{
					double Timeout
			{
				get;
				set;
			}
			bool HasTimeout
			{
				get;
				set;
			}
			
				}
}
