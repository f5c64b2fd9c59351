namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// An RPTStimulation describes a source for stimuli and therewith enables a third party access to the feature. To stimulate a feature component, ways to retrieve additional information and make stimuli are need. With the stimulation the information to find a suitable point, where the data access has to be executed, is provided.
   /// </summary>
   public partial interface IRptProfile : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable
   {
      /// <summary>
      /// Gets/sets the value of the RptProfile.maxServicePointId attribute.
      /// </summary>
      string MaxServicePointId
      {
         // The service point id bounds are strings, and no ordering between them is enforced here.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptProfile.minServicePointId attribute.
      /// </summary>
      string MinServicePointId
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptProfile.servicePointSymbolPost attribute.
      /// </summary>
      ICIdentifier ServicePointSymbolPost
      {
         // The post and pre symbols are separate objects; each may be null until set or created.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptProfile.servicePointSymbolPre attribute.
      /// </summary>
      ICIdentifier ServicePointSymbolPre
      {
         get;
         set;
      }

      /// <summary>
      /// Gets/sets the value of the RptProfile.stimEnabler attribute.
      /// </summary>
      RptEnablerImplTypeEnum StimEnabler
      {
         // Uses the same enum as RptImplPolicy.RptEnablerImplType; presence is tracked by
         // HasStimEnabler.
         get;
         set;
      }

      /// <summary>
      /// Gets/sets a value indicating whether this object has a RptProfile.stimEnabler attribute.
      /// </summary>
      bool HasStimEnabler
      {
         get;
         set;
      }

      /// <summary>
      /// Creates and adds a new <see cref="ICIdentifier"/> element.
      /// </summary>
      ICIdentifier CreateServicePointSymbolPost();

      /// <summary>
      /// Creates and adds a new <see cref="ICIdentifier"/> element.
      /// </summary>
      ICIdentifier CreateServicePointSymbolPre();
   }
}
