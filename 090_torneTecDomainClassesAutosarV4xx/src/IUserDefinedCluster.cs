using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedCluster.
    /// This meta-element provide the means to model a user-defined cluster, for example, if it comes with AUTOSAR
    /// stack and hardware and there are no other matching meta-elements. This meta-element also allows for cluster configuration variants
    /// via ConditionalProperties.*/
    /// </summary>
    public partial interface IUserDefinedCluster : ICommunicationCluster, IUploadablePackageElement
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, REF UserDefinedCluster.UserDefinedClusterVariants.
        /// Aggregation of a UserDefinedClusterConditional via a ConditionalProperties*/
        /// </summary>
        IUserDefinedClusterConditionalCollection UserDefinedClusterVariants
        {
            // This property is get-only. Add and remove variants through the returned collection
            // rather than replacing it.
            get;
        }

    }

}
