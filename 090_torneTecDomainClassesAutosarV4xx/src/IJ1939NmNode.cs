namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.node in the meta model (absStatus: invalid).
   /// </summary>
   public partial interface IJ1939NmNode : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, INmNode, IHasVariationPoint, INmCluster_NmNode
   {
      #region AddressConfigurationCapability

      /// <summary>
      /// Provides access to the optional meta model attribute J1939NmNode.addressConfigurationCapability.
      /// </summary>
      J1939NmAddressConfigurationCapabilityEnum AddressConfigurationCapability {get; set;}

      /// <summary>
      /// Returns whether the optional meta model attribute J1939NmNode.addressConfigurationCapability is present.
      /// </summary>
      bool HasAddressConfigurationCapability {get; set;}
      #endregion

      #region NodeName

      /// <summary>
      /// Provides access to the optional meta model attribute J1939NmNode.nodeName.
      /// </summary>
      IJ1939NodeName NodeName { get; set; }

      /// <summary>
      /// Creates the optional element attribute J1939NmNode.nodeName.
      /// </summary>
      IJ1939NodeName CreateNodeName();
      #endregion
   }
}
