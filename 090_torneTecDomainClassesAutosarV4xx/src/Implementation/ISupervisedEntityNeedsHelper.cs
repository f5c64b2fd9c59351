/*
 * Builds and caches the descriptor for ISupervisedEntityNeeds on first request: names,
 * description, seven realized interfaces starting with itself, and seven property descriptors. Six
 * properties are optional single values (lower 0, upper 1) with no TypeDescriptors entry.
 * Checkpointss is the exception: it holds any number of conditional checkpoint references and is
 * marked splitable. Building it pulls in the conditional helper, which in turn builds the
 * object-reference and checkpoint needs descriptors. None of the six single-value properties sets
 * a split key or a binding time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Defines a typed Helper containing all meta-attributes of ISupervisedEntityNeeds 
   /// </summary>
   public class ISupervisedEntityNeedsHelper
   {
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
      /// <summary>
      /// Defines all meta-attributes of ISupervisedEntityNeeds
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
         get {
            if (null == _typeDescriptor)
            {
               // The field is assigned before anything is added, so the self-reference on the
               // realized list below does not re-enter construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.ISupervisedEntityNeeds));
               _typeDescriptor.XsdName = "ISupervisedEntityNeeds";
               _typeDescriptor.QualifiedName = "SupervisedEntityNeeds";
               _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Watchdog Manager for one specific Supervised Entity.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Returns this same, partly built instance because the field is already set.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               // The realized list matches the one in ISupervisedEntityCheckpointNeedsHelper entry
               // for entry, apart from the first entry, which is each type's own descriptor.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               {
                  // ActivateAtStart has no TypeDescriptors entry, so nothing here names its value
                  // type; only the description text says it is a true/false setting.
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  descriptor.Name = "ActivateAtStart";
                  descriptor.XsdName = "ACTIVATE-AT-START";
                  descriptor.QualifiedName = "SupervisedEntityNeeds.activateAtStart";
                  descriptor.Description = @"true/false: supervision activation status of SupervisedEntity shall be enabled/disabled at start.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Name and XsdName ("Checkpointss", "CHECKPOINTSS") are spelled differently from
                  // the role "checkpoints" in QualifiedName. A lookup must use the exact string of
                  // whichever name it compares against.
                  descriptor.Name = "Checkpointss";
                  descriptor.XsdName = "CHECKPOINTSS";
                  descriptor.QualifiedName = "SupervisedEntityNeeds.checkpoints";
                  descriptor.Description = @"This reference indicates the checkpoints belonging to the Supervised Entity. This property was modified due to atpVariation (DirectedAssociationPattern).";
                  // The elements are conditional wrappers rather than plain object references, and
                  // each wrapper realizes the variation-point interface.
                  descriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISupervisedEntityCheckpointNeedsRefConditionalHelper.TypeDescriptor);
                  descriptor.LowerMultiplicity = 0;
                  // The upper limit 0x7fffffff is int.MaxValue and the lower limit is 0, so the
                  // list may be empty or hold any number of entries.
                  descriptor.UpperMultiplicity = 0x7fffffff;
                  descriptor.IsSplitable = true;
                  // Two-part split key: the wrapped checkpoint needs reference and the entry's
                  // variation point short label. This is the same pattern as the element lists in
                  // ISubElementMappingHelper.
                  descriptor.Splitkey = @"checkpoints.supervisedEntityCheckpointNeeds, checkpoints.variationPoint.shortLabel";
                  // In these helpers, "preCompileTime" is set only on splitable lists; the
                  // single-value properties here leave LatestBindingTime unset.
                  descriptor.LatestBindingTime = "preCompileTime";
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Like ActivateAtStart, this property is optional and untyped here; its
                  // description gives the true and false meanings.
                  descriptor.Name = "EnableDeactivation";
                  descriptor.XsdName = "ENABLE-DEACTIVATION";
                  descriptor.QualifiedName = "SupervisedEntityNeeds.enableDeactivation";
                  descriptor.Description = @"true: software-component shall be allowed to deactivate supervision of this SupervisedEntity false: software-component shall be not allowed to deactivate supervision of this SupervisedEntity";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // The expected, maximum and minimum alive cycles are three independent optional
                  // values. The descriptions state seconds, but no unit and no ordering between
                  // them is expressed in these descriptors.
                  descriptor.Name = "ExpectedAliveCycle";
                  descriptor.XsdName = "EXPECTED-ALIVE-CYCLE";
                  descriptor.QualifiedName = "SupervisedEntityNeeds.expectedAliveCycle";
                  descriptor.Description = @"Expected cycle time of alive trigger of this SupervisedEntity (in seconds).";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Same shape as ExpectedAliveCycle: lower 0, upper 1, no type entry.
                  descriptor.Name = "MaxAliveCycle";
                  descriptor.XsdName = "MAX-ALIVE-CYCLE";
                  descriptor.QualifiedName = "SupervisedEntityNeeds.maxAliveCycle";
                  descriptor.Description = @"Maximum cycle time of alive trigger of this SupervisedEntity (in seconds).";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // Same shape as the two alive-cycle properties above.
                  descriptor.Name = "MinAliveCycle";
                  descriptor.XsdName = "MIN-ALIVE-CYCLE";
                  descriptor.QualifiedName = "SupervisedEntityNeeds.minAliveCycle";
                  descriptor.Description = @"Minimum cycle time of alive trigger of this SupervisedEntity (in seconds).";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
               {
                  torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                  // The description says this count must be recalculated against the watchdog
                  // manager's own cycle time. The descriptor only carries that text and adds no
                  // limit or unit.
                  descriptor.Name = "ToleratedFailedCycles";
                  descriptor.XsdName = "TOLERATED-FAILED-CYCLES";
                  descriptor.QualifiedName = "SupervisedEntityNeeds.toleratedFailedCycles";
                  descriptor.Description = @"Number of consecutive failed alive cycles for this SupervisedEntity which shall be tolerated until the supervision status of the SupervisedEntity is set to WDGM_ALIVE_EXPIRED (see SWS WdgM for more details). Note that this value has to be recalculated with respect to the WdgMs own cycle time for ECU configuration.";
                  descriptor.LowerMultiplicity = 0;
                  descriptor.UpperMultiplicity = 1;
                  descriptor.LifeCycleStatus = "valid";
               }
            }
            // Every call after the first returns the cached descriptor without rebuilding it.
            return _typeDescriptor;
         }
      }
   }
}
