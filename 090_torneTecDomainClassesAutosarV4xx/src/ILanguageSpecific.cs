namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents attribute Common_L.l (absStatus:INVALID).
   /// </summary>
   public partial interface ILanguageSpecific : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
   {
      #region Attributes

      #region L

      /// <summary>
      /// Provides access to the attribute Common_L.l.
      /// </summary>
      LEnum L { get; set; }
      #endregion
      #endregion
   }
}
