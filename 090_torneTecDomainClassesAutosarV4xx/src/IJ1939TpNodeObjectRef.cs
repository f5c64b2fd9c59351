namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpMixedString (absStatus:invalid).
   /// </summary>
   public partial interface IJ1939TpNodeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
   {
      #region Target

      #region Dest

      /// <summary>
      /// Provides access to the meta model attribute J1939TpNodeObjectRef.dest.
      /// </summary>
      J1939TpNodeSubtypesEnum Dest { get; set; }
      #endregion

      #region RawValue

      #region Target

      /// <summary>
      /// Provides access to the cross reference member J1939TpNodeObjectRef.
      /// target.
      /// </summary>
      IJ1939TpNode Target {
         // Target resolves the reference to an IJ1939TpNode. Setting it replaces the referenced
         // node, while Dest separately holds the subtype the reference declares, so the two should
         // agree when either one is changed.
         get;
         set;
      }
      #endregion
      #endregion
      #endregion
   }
}
