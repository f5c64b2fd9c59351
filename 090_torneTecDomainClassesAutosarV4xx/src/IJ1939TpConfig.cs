namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.communicationBehavior,
   /// atpDefinition.diagnosticAddress, atpDefinition.diagnosticCommunicationMode,
   /// atpDefinition.diagnosticConnectionCommunicationMode in the meta model (absStatus:
   /// invalid).
   /// </summary>
   public partial interface IJ1939TpConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ITpConfig, IFibexElement, GalroDorPackage_Element
   {
      #region TpAddresss

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// TpConfig.J1939TpConfig.tpAddresss.
      /// </summary>
      ITpAddressCollection TpAddresss { get; }
      #endregion

      #region TpConnections

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// TpConfig.J1939TpConfig.tpConnections.
      /// </summary>
      IJ1939TpConnectionCollection TpConnections { get; }
      #endregion

      #region TpNodes

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// TpConfig.J1939TpConfig.tpNodes.
      /// </summary>
      IJ1939TpNodeCollection TpNodes { get; }
      #endregion
   }
}
