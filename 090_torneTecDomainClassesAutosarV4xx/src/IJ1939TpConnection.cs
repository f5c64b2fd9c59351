namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.acceptVariableDA, atpDefinition.acceptVariableSA,
   /// atpDefinition.broadcast, atpDefinition.bufferRatio, atpDefinition.cancellation,
   /// atpDefinition.communicationLayer, atpDefinition.dynamicBS, atpDefinition.maxBS,
   /// atpDefinition.maxExpBS, atpDefinition.rawSize, atpDefinition.receiverRef,
   /// atpDefinition.retry, atpDefinition.tpConnectionType, atpDefinition.tpEcuDesignValue
   /// , atpDefinition.transmitterRef, atpDefinition.useVariableDA, atpDefinition.useVariableSA
   /// in the meta model (absStatus: invalid).
   /// </summary>
   public partial interface IJ1939TpConnection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ITpConnection, IHasVariationPoint
   {
      #region AcceptVariableDa

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.acceptVariableDa.
      /// </summary>
      string AcceptVariableDa { get; set; }
      #endregion

      #region AcceptVariableSa

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.acceptVariableSa.
      /// </summary>
      string AcceptVariableSa { get; set; }
      #endregion

      #region Broadcast

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.broadcast.
      /// </summary>
      string Broadcast { get; set; }
      #endregion

      #region BufferRatio

      /// <summary>
      /// Provides access to the optional meta model attribute
      /// J1939TpConnection.bufferRatio.
      /// </summary>
      string BufferRatio { get; set; }
      #endregion

      #region Cancellation

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.cancellation.
      /// </summary>
      string Cancellation { get; set; }
      #endregion

      #region DataPduRef

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// J1939TpConnection.dataPduRef.
      /// </summary>
      INPduObjectRef DataPduRef { get; }
      #endregion

      #region DirectPduRef

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// J1939TpConnection.directPduRef.
      /// </summary>
      INPduObjectRef DirectPduRef { get; }
      #endregion

      #region DynamicBs

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.dynamicBs.
      /// </summary>
      string DynamicBs { get; set; }
      #endregion

      #region FlowControlPduRefs

      /// <summary>
      /// Provides access to the optional aggregated elements in role
      /// J1939TpConnection.flowControlPduRefs.
      /// </summary>
      INPduObjectRefCollection FlowControlPduRefs { get; }
      #endregion

      #region MaxBs

      /// <summary>
      /// Provides access to the optional meta model attribute
      /// J1939TpConnection.maxBs.
      /// </summary>
      string MaxBs { get; set; }
      #endregion

      #region MaxExpBs

      /// <summary>
      /// Provides access to the optional meta model attribute
      /// J1939TpConnection.maxExpBs.
      /// </summary>
      string MaxExpBs { get; set; }
      #endregion

      #region ReceiverRefs

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// J1939TpConfig.J1939TpConnection.receiverRefs.
      /// </summary>
      IJ1939TpNodeObjectRefCollection ReceiverRefs { get; }
      #endregion

      #region Retry

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.retry.
      /// </summary>
      string Retry { get; set; }
      #endregion

      #region TpPgs

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// J1939TpConfig.J1939TpConnection.tpPgs.
      /// </summary>
      IJ1939TpPgCollection TpPgs { get; }
      #endregion

      #region TpProtocolType

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.tpProtocolType.
      /// </summary>
      J1939TpProtocolTypeEnum TpProtocolType { get; set; }

      /// <summary>
      /// Returns whether the optional meta model attribute J1939TpConnection.
      /// tpProtocolType is present.
      /// </summary>
      bool HasTpProtocolType { get; set; }
      #endregion

      #region TpSduRefs

      /// <summary>
      /// Provides access to the optional aggregated elements in role
      /// J1939TpConnection.tpSduRefs.
      /// </summary>
      IIPduObjectRefCollection TpSduRefs { get; }
      #endregion

      #region TransmitterRef

      /// <summary>
      /// Provides access to the optional J1939TpConfig.J1939TpConnection.
      /// transmitterRef.
      /// </summary>
      IJ1939TpNodeObjectRef TransmitterRef { get; }
      #endregion

      #region UseVariableDa

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.useVariableDa.
      /// </summary>
      string UseVariableDa { get; set; }
      #endregion

      #region UseVariableSa

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939TpConnection.useVariableSa.
      /// </summary>
      string UseVariableSa { get; set; }
      #endregion
   }
}
