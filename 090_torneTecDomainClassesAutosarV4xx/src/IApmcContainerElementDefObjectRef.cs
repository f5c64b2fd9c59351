/*
 * Declares a reference to a container element definition. Dest holds the subtype tag of the
 * referenced element, and Target exposes that element through the common element definition
 * interface. Each TargetAs property exposes the same reference as one specific parameter or
 * reference definition kind.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
   public interface IApmcContainerElementDefObjectRef : IAutosarObjectRef, IRef
   {
      // Properties
      ApmcContainerElementDefSubtypesEnum Dest { get; set; }
      IApmcContainerElementDef Target { get; set; }
      /// <summary>
      /// Thirteen typed views follow, matching the thirteen typed AddNew methods of the param-conf
      /// elements collection.
      /// </summary>
      IApmcBooleanParamDef TargetAsApmcBooleanParamDef { get; set; }
      IApmcChoiceContainerReferenceDef TargetAsApmcChoiceContainerReferenceDef { get; set; }
      IApmcContainerReferenceDef TargetAsApmcContainerReferenceDef { get; set; }
      IApmcEnumerationParamDef TargetAsApmcEnumerationParamDef { get; set; }
      IApmcFloatParamDef TargetAsApmcFloatParamDef { get; set; }
      IApmcForeignReferenceDef TargetAsApmcForeignReferenceDef { get; set; }
      IApmcInstanceReferenceDef TargetAsApmcInstanceReferenceDef { get; set; }
      IApmcIntegerParamDef TargetAsApmcIntegerParamDef { get; set; }
      IApmcStringParamDef TargetAsApmcStringParamDef { get; set; }
      IApmcUpstreamDocForeignReferenceDef TargetAsApmcUpstreamDocForeignReferenceDef { get; set; }
      IApmcUpstreamDocInstanceReferenceDef TargetAsApmcUpstreamDocInstanceReferenceDef { get; set; }
      IApmcUriForeignReferenceDef TargetAsApmcUriForeignReferenceDef { get; set; }
      IApmcUriInstanceReferenceDef TargetAsApmcUriInstanceReferenceDef { get; set; }
   }
}
