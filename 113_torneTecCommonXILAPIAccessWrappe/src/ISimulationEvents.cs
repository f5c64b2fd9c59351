/*
 * Declares a parameterless, void handler type for a simulation-started event.
 */
namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   public delegate void SimulationStartedEventHandler();
}
