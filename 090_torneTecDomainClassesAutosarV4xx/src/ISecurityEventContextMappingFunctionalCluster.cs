namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventContextMappingFunctionalCluster : 
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextMapping
    {
        /// <summary>
        /// Held as a plain string; no form is checked here.
        /// </summary>
        string AffectedFunctionalCluster { get; set; }
    }
}
