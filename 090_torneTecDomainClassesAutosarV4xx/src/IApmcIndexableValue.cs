/*
 * Declares a value that carries an index, stored as a string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcIndexableValue : IApmcAbstractValue
   {
      // Properties
      string Index { get; set; }
   }
}
