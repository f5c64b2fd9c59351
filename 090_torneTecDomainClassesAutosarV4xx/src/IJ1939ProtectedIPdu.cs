namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.pdu in the meta model (absStatus: valid).
   /// </summary>
   public partial interface IJ1939ProtectedIPdu : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IPdu, IFibexElement, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, IIPdu, GalroDorPackage_Element
   {
      #region Payloads

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// J1939TpNm.J1939ProtectedIPdu.payloads.
      /// </summary>
      IPduTriggeringRefConditionalCollection Payloads { get; }
      #endregion

      #region Srvt

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// J1939ProtectedIPdu.srvt.
      /// </summary>
      double Srvt { get; set; }

      /// <summary>
      /// Returns whether the optional meta model attribute J1939ProtectedIPdu.
      /// srvt is present.
      /// </summary>
      bool HasSrvt { get; set; }
      #endregion
   }
}
