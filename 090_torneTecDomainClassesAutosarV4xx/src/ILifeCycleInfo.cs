namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementLIFE_CYCLE_INFO.
   /// (absStatus:VALID).
   /// </summary>
   public partial interface ILifeCycleInfo : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
   {
      #region LcObjectRef

      /// <summary>
      /// Provides access to the aggregated element in role LifeCycleInfo.lcObjectRef.
      /// </summary>
      IReferrableObjectRef LcObjectRef { get; }
      #endregion

      #region LcStateRef

      /// <summary>
      /// Provides access to the aggregated element in role LifeCycleInfo.lcStateRef.
      /// </summary>
      ILifeCycleStateObjectRef LcStateRef { get; }
      #endregion

      #region PeriodBegin

      /// <summary>
      /// Provides access to the optional aggregated element in role LifeCycleInfo.
      /// periodBegin.
      /// </summary>
      ILifeCyclePeriod PeriodBegin { get; set; }

      /// <summary>
      /// Creates the optional element in role LifeCycleInfo.periodBegin.
      /// </summary>
      ILifeCyclePeriod CreatePeriodBegin();
      #endregion

      #region PeriodEnd

      /// <summary>
      /// Provides access to the optional aggregated element in role LifeCycleInfo.
      /// periodEnd.
      /// </summary>
      ILifeCyclePeriod PeriodEnd { get; set; }

      /// <summary>
      /// Creates the optional element in role LifeCycleInfo.periodEnd.
      /// </summary>
      ILifeCyclePeriod CreatePeriodEnd();
      #endregion

      #region Remark

      /// <summary>
      /// Provides access to the optional aggregated element in role LifeCycleInfo.remark.
      /// </summary>
      IDocumentationBlock Remark { get; set; }

      /// <summary>
      /// Creates the optional element in role LifeCycleInfo.remark.
      /// </summary>
      IDocumentationBlock CreateRemark();
      #endregion

      #region UseInsteadRefs

      /// <summary>
      /// Provides access to the optional aggregated elements in role LifeCycleInfo.
      /// useInsteadRefs.
      /// </summary>
      IReferrableObjectRefCollection UseInsteadRefs { get; }
      #endregion
   }
}
