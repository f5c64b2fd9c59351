namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpMixedString (absStatus:invalid).
   /// </summary>
   public partial interface IJ1939NmNodeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
   {
      #region Target

      #region Dest

      /// <summary>
      /// Provides access to the meta model attribute J1939NmNodeObjectRef.dest.
      /// </summary>
      J1939NmNodeSubtypesEnum Dest { get; set; }
      #endregion

      #region RawValue

      #region Target

      /// <summary>
      /// Provides access to the cross reference member J1939NmNodeObjectRef.target.
      /// </summary>
      IJ1939NmNode Target {
         // Target is the resolved node this reference points at, typed as IJ1939NmNode. Dest holds
         // the subtype named by the reference, so a caller changing the target should keep Dest
         // consistent with the node's actual type.
         get;
         set;
      }
      #endregion
      #endregion
      #endregion
   }
}
