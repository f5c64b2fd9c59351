namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.connectorRef, atpDefinition.tpAddressRef in the
   /// meta model (absStatus: invalid).
   /// </summary>
   public partial interface IJ1939TpNode : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
   {
      #region ConnectorRef

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// J1939TpNode.connectorRef.
      /// </summary>
      ICommunicationConnectorObjectRef ConnectorRef { get; }
      #endregion

      #region TpAddressRef

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// J1939TpNode.tpAddressRef.
      /// </summary>
      ITpAddressObjectRef TpAddressRef { get; }
      #endregion
   }
}
