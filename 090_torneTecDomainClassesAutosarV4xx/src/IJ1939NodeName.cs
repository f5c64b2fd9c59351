namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementpeDatatypes.J1939NmNode.nodeName.
   /// (absStatus:invalid).
   /// </summary>
   public partial interface IJ1939NodeName : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
   {
      #region ArbitraryAddressCapable

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.arbitraryAddressCapable.
      /// </summary>
      string ArbitraryAddressCapable { get; set; }
      #endregion

      #region EcuInstance

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.ecuInstance.
      /// </summary>
      string EcuInstance { get; set; }
      #endregion

      #region Function

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.function.
      /// </summary>
      string Function { get; set; }
      #endregion

      #region FunctionInstance

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.functionInstance.
      /// </summary>
      string FunctionInstance { get; set; }
      #endregion

      #region IdentitiyNumber

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.identitiyNumber.
      /// </summary>
      string IdentitiyNumber { get; set; }
      #endregion

      #region IndustryGroup

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.industryGroup.
      /// </summary>
      string IndustryGroup { get; set; }
      #endregion

      #region ManufacturerCode

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.manufacturerCode.
      /// </summary>
      string ManufacturerCode { get; set; }
      #endregion

      #region VehicleSystem

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.vehicleSystem.
      /// </summary>
      string VehicleSystem { get; set; }
      #endregion

      #region VehicleSystemInstance

      /// <summary>
      /// Provides access to the optional XML attribute in role
      /// J1939NmAddressConfiguration.J1939NmNodeName.vehicleSystemInstance
      /// .
      /// </summary>
      string VehicleSystemInstance { get; set; }
      #endregion
   }
}
