namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementL_GRAPHIC. (absStatus:INVALID).
   /// </summary>
   public partial interface ILGraphic : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ILanguageSpecific
   {
      #region Graphic

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// LGraphic.graphic.
      /// </summary>
      IGraphic Graphic { get; set; }

      /// <summary>
      /// Creates the optional element in role LGraphic.graphic.
      /// </summary>
      IGraphic CreateGraphic();
      #endregion

      #region Map

      /// <summary>
      /// Provides access to the optional aggregated element in role LGraphic.
      /// map.
      /// </summary>
      IMap Map { get; set; }

      /// <summary>
      /// Creates the optional element in role LGraphic.map.
      /// </summary>
      IMap CreateMap();
      #endregion
   }
}
