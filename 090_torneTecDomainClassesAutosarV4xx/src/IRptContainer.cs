namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// An RptContainer
   /// </summary>
   public partial interface IRptContainer : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IHasVariationPoint
   {
      /// <summary>
      /// List of bypass-points that are enabled / disabled using this container.
      /// </summary>
      IAnyInstanceRefCollection ByPassPointIrefs
      {
         // Only a getter is declared, so callers change the bypass-point list in place rather than
         // swapping the collection object.
         get;
      }

      /// <summary>
      /// Selection of the RPT profile.
      /// </summary>
      IRptProfileObjectRefCollection ExplicitRptProfileSelectionRefs
      {
         // Read-only collection of profile references; entries are added through the collection's
         // own AddNew.
         get;
      }

      /// <summary>
      /// Nested instances of RptContainers. This allows to define complex RPT profiles consisting of even more precise selection than just one profile.
      /// </summary>
      IRptContainerCollection RptContainers
      {
         // Containers can nest to any depth through this collection, so code walking the tree must
         // recurse.
         get;
      }

      /// <summary>
      /// Ddefines the instrumentation properties of an executable entity.
      /// </summary>
      IRptExecutableEntityProperties RptExecutableEntityProperties
      {
         // This property has both a setter and CreateRptExecutableEntityProperties; either can
         // supply the value, and it may be null until one of them is used.
         get;
         set;
      }

      /// <summary>
      /// List of non-standardized RPT hooks which are enabled / disabled using this container.
      /// </summary>
      IRptHookCollection RptHooks
      {
         get;
      }

      /// <summary>
      /// Define the selected (non-standardized) implementation policies.
      /// </summary>
      IRptImplPolicy RptImplPolicy
      {
         // Settable and also creatable through CreateRptImplPolicy, so the value may be absent
         // until assigned or created.
         get;
         set;
      }

      /// <summary>
      /// Define access policies for measurable SwPrototypes.
      /// </summary>
      IRptSwPrototypingAccess RptSwPrototypingAccess
      {
         // May be null until assigned or made through CreateRptSwPrototypingAccess.
         get;
         set;
      }

      /// <summary>
      /// Creates and adds a new <see cref="IRptExecutableEntityProperties"/> element.
      /// </summary>
      IRptExecutableEntityProperties CreateRptExecutableEntityProperties();

      /// <summary>
      /// Creates and adds a new <see cref="IRptImplPolicy"/> element.
      /// </summary>
      IRptImplPolicy CreateRptImplPolicy();

      /// <summary>
      /// Creates and adds a new <see cref="IRptSwPrototypingAccess"/> element.
      /// </summary>
      IRptSwPrototypingAccess CreateRptSwPrototypingAccess();
   }
}
