namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents atpDefinition.latencyConstraintType,
   /// timingExtension.TimingRequirement.scopeRef in the meta model (absStatus: invalid).
   /// </summary>
   public partial interface ILatencyTimingConstraint : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ITraceable, ITimingConstraint, IHasVariationPoint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
   {
      #region LatencyConstraintType

      /// <summary>
      /// Gets or sets the value of the optional meta model attribute
      /// LatencyTimingConstraint.latencyConstraintType.
      /// </summary>
      LatencyConstraintTypeEnum LatencyConstraintType {get; set;}

      /// <summary>
      /// Returns whether the optional meta model attribute LatencyTimingConstraint.
      /// latencyConstraintType is present.
      /// </summary>
      bool HasLatencyConstraintType {get; set;}
      #endregion

      #region ScopeRef

      /// <summary>
      /// Provides access to the aggregated element in
      /// TimingExtension.TimingRequirement.LatencyTimingConstraint.scopeRef.
      /// </summary>
      ITimingDescriptionEventChainObjectRef ScopeRef { get; }
      #endregion

      #region Maximum

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// LatencyTimingConstraint.maximum.
      /// </summary>
      IMultidimensionalTime Maximum { get; set; }

      /// <summary>
      /// Creates the optional element in role LatencyTimingConstraint.maximum.
      /// </summary>
      IMultidimensionalTime CreateMaximum();
      #endregion

      #region Minimum

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// LatencyTimingConstraint.minimum.
      /// </summary>
      IMultidimensionalTime Minimum { get; set; }

      /// <summary>
      /// Creates the optional element in role LatencyTimingConstraint.minimum.
      /// </summary>
      IMultidimensionalTime CreateMinimum();
      #endregion

      #region Nominal

      /// <summary>
      /// Provides access to the optional aggregated element in role
      /// LatencyTimingConstraint.nominal.
      /// </summary>
      IMultidimensionalTime Nominal { get; set; }

      /// <summary>
      /// Creates the optional element in role LatencyTimingConstraint.nominal.
      /// </summary>
      IMultidimensionalTime CreateNominal();
      #endregion
   }
}
