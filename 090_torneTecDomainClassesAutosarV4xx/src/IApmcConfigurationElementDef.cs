/*
 * Declares a configuration element definition that carries its origin and index requirement as
 * strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcConfigurationElementDef : IApmcDefinitionElement, IApmcAbstractDefinition
   {
      // Properties
      string Origin { get; set; }
      string RequiresIndex { get; set; }
   }
}
