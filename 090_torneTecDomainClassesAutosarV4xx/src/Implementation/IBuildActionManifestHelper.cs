/*
 * Lazily builds the cached descriptor for IBuildActionManifest, a packageable element that owns
 * build actions and their environments. Three reference lists point at actions through the
 * object-ref descriptor: start, tear-down and dynamic actions. BuildActions and
 * BuildActionEnvironments hold the elements themselves and are marked splittable, with a split key
 * and a latest binding time. Reading this property also builds IBuildActionHelper's descriptor on
 * first use, and through it the IO element and reference helpers.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IBuildActionManifestHelper
  {
    #region Type-descriptor of IBuildActionManifest

    /// <summary>
    /// Null until the first read; then holds the one descriptor all callers share.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The population block runs once; later reads return the cached instance.
        if (_typeDescriptor == null)
        {
          // Assigned before population, so the recursive read below returns this instance instead
          // of recursing. Any helper that reads back into this one while being built gets this
          // instance too.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBuildActionManifest));
          _typeDescriptor.XsdName = @"IBuildActionManifest";
          _typeDescriptor.QualifiedName = @"BuildActionManifest";
          _typeDescriptor.Description = @"This meta-class represents the ability to specify a manifest for processing artifacts. An example use case is the processing of ECUC parameter values.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // Lists the type as realizing itself, because the field is already set when this read
          // happens.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Compared with IBuildAction's list, this one adds the GalroDorElementHelper,
          // packageable element and collectable element descriptors and omits the build action
          // entity descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // The start, tear-down and dynamic lists all hold references typed by the build action
          // object-ref descriptor; the actions they point at are owned through BuildActions.
          IPropertyDescriptor startActionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          startActionRefs.Name = @"StartActionRefs";
          startActionRefs.XsdName = @"START-ACTION-REFS";
          startActionRefs.QualifiedName = @"BuildActionManifest.startAction";
          startActionRefs.Description = @"This specifies the list of actions to be performed at the beginning of the process.";
          startActionRefs.TypeDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor);
          startActionRefs.LowerMultiplicity = 0;
          startActionRefs.UpperMultiplicity = int.MaxValue;
          startActionRefs.LifeCycleStatus = @"valid";

          IPropertyDescriptor tearDownActionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          tearDownActionRefs.Name = @"TearDownActionRefs";
          tearDownActionRefs.XsdName = @"TEAR-DOWN-ACTION-REFS";
          tearDownActionRefs.QualifiedName = @"BuildActionManifest.tearDownAction";
          tearDownActionRefs.Description = @"This specifies the set of action which shall be performed after all other actions in the manifest were performed.";
          tearDownActionRefs.TypeDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor);
          tearDownActionRefs.LowerMultiplicity = 0;
          tearDownActionRefs.UpperMultiplicity = int.MaxValue;
          tearDownActionRefs.LifeCycleStatus = @"valid";

          IPropertyDescriptor buildActions = _typeDescriptor.PropertyDescriptors.AddNew();
          buildActions.Name = @"BuildActions";
          buildActions.XsdName = @"BUILD-ACTIONS";
          buildActions.QualifiedName = @"BuildActionManifest.buildAction";
          buildActions.Description = @"This represents a particular action in the build chain.";
          // Owned actions use the full IBuildAction descriptor, unlike the reference lists, which
          // use the object-ref descriptor.
          buildActions.TypeDescriptors.Add(IBuildActionHelper.TypeDescriptor);
          buildActions.LowerMultiplicity = 0;
          buildActions.UpperMultiplicity = int.MaxValue;
          // The split key names two comma-separated paths: the action's short name and its
          // variation point's short label.
          buildActions.IsSplitable = true;
          buildActions.Splitkey =  @"buildAction.shortName, buildAction.variationPoint.shortLabel".Trim();
          buildActions.LatestBindingTime =  @"blueprintDerivationTime";
          buildActions.LifeCycleStatus = @"valid";

          IPropertyDescriptor buildActionEnvironments = _typeDescriptor.PropertyDescriptors.AddNew();
          buildActionEnvironments.Name = @"BuildActionEnvironments";
          buildActionEnvironments.XsdName = @"BUILD-ACTION-ENVIRONMENTS";
          buildActionEnvironments.QualifiedName = @"BuildActionManifest.buildActionEnvironment";
          buildActionEnvironments.Description = @"This represents a build action environment.";
          buildActionEnvironments.TypeDescriptors.Add(IBuildActionEnvironmentHelper.TypeDescriptor);
          buildActionEnvironments.LowerMultiplicity = 0;
          buildActionEnvironments.UpperMultiplicity = int.MaxValue;
          // Same split setup as BuildActions, with both key paths rooted at
          // buildActionEnvironment.
          buildActionEnvironments.IsSplitable = true;
          buildActionEnvironments.Splitkey =  @"buildActionEnvironment.shortName, buildActionEnvironment.variationPoint.shortLabel".Trim();
          buildActionEnvironments.LatestBindingTime =  @"blueprintDerivationTime";
          buildActionEnvironments.LifeCycleStatus = @"valid";

          IPropertyDescriptor dynamicActionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          dynamicActionRefs.Name = @"DynamicActionRefs";
          dynamicActionRefs.XsdName = @"DYNAMIC-ACTION-REFS";
          dynamicActionRefs.QualifiedName = @"BuildActionManifest.dynamicAction";
          dynamicActionRefs.Description = @"This denotes an Action which is to be executed as part of the dynamic action set.";
          dynamicActionRefs.TypeDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor);
          dynamicActionRefs.LowerMultiplicity = 0;
          dynamicActionRefs.UpperMultiplicity = int.MaxValue;
          dynamicActionRefs.LifeCycleStatus = @"valid";
        }
        // Returns the cached descriptor, populated on the first call.
        return _typeDescriptor;
      }
    }
    #endregion

  }
};
