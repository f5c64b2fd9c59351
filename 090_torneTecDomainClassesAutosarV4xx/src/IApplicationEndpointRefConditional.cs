namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is a reference to an application end point. This allows connection points for configuration at the end points.
    /// </summary>
    public interface IApplicationEndpointRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Reference to the application end point.
        /// Tags:atp.Status=draft
        /// </summary>
        IApplicationEndpointObjectRef? ApplicationEndpointRef { get; }
    }
}
