namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.atpBlueprint, atpDefinition.atpBlueprintable in
   /// the meta model (absStatus: valid).
   /// </summary>
   public partial interface IKeywordSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
   {
      #region Keywords

      /// <summary>
      /// Provides access to the aggregated elements in role
      /// KeywordSet.Keyword.keywords.
      /// </summary>
      IKeywordCollection Keywords { get; }
      #endregion
   }
}
