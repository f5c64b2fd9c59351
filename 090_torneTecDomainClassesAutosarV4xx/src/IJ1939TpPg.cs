namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementpeDatatypes.J1939TpConnection.
   /// tpPgs.
   /// (absStatus:invalid).
   /// </summary>
   public partial interface IJ1939TpPg : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
   {
      #region DirectPduRef

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// J1939TpConfig.J1939TpConnection.J1939TpPg.directPduRef.
      /// </summary>
      INPduObjectRef DirectPduRef { get; }
      #endregion

      #region Pgn

      /// <summary>
      /// Provides access to the attribute J1939TpConfig.J1939TpConnection.
      /// J1939TpPg.pgn.
      /// </summary>
      string Pgn { get; set; }
      #endregion

      #region Requestable

      /// <summary>
      /// Provides access to the attribute J1939TpConfig.J1939TpConnection.
      /// J1939TpPg.requestable.
      /// </summary>
      string Requestable { get; set; }
      #endregion

      #region SduRefs

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// J1939TpConfig.J1939TpConnection.J1939TpPg.sduRefs.
      /// </summary>
      IIPduObjectRefCollection SduRefs { get; }
      #endregion

      #region TpSduRef

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// J1939TpConfig.J1939TpConnection.J1939TpPg.tpSduRef.
      /// </summary>
      IIPduObjectRef TpSduRef { get; }
      #endregion
   }
}
