namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.cluster in the meta model (absStatus: valid).
   /// </summary>
   public partial interface IJ1939SharedAddressCluster : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
   {
      #region ParticipatingJ1939ClusterRefs

      /// <summary>
      /// Provides access to the optional aggregated elements in role
      /// J1939SharedAddressCluster.participatingJ1939ClusterRefs.
      /// </summary>
      IJ1939ClusterObjectRefCollection ParticipatingJ1939ClusterRefs { get; }
      #endregion
   }
}
