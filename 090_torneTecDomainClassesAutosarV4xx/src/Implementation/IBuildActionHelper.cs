/*
 * Lazily builds and caches one shared descriptor for the IBuildAction interface. The descriptor
 * records the schema and qualified names, the interfaces the type realizes, and six property
 * descriptors with their element types and multiplicities. The field is assigned before it is
 * filled, so a nested read of TypeDescriptor during construction gets the same half-built instance
 * instead of recursing. This includes the self-reference in the realized-interface list. Element
 * types come from other helpers' TypeDescriptor getters, which build those descriptors on first
 * use.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IBuildActionHelper
  {
    #region Type-descriptor of IBuildAction

    /// <summary>
    /// Null until the first read of TypeDescriptor; afterwards it holds the one instance every
    /// caller receives, and nothing here resets it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read enters this block, so changes to the descriptor made here run once;
        // every later read skips straight to the return.
        if (_typeDescriptor == null)
        {
          // Assigning the field before any population is what stops the recursive getter call
          // below from looping, because that call then sees a non-null field and returns this
          // instance.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBuildAction));
          _typeDescriptor.XsdName = @"IBuildAction";
          _typeDescriptor.QualifiedName = @"BuildAction";
          _typeDescriptor.Description = @"This meta-class represents the ability to specify a build action.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";

          // Reads this same property while its block is still running; since the field is already
          // set, the call returns the current instance, so the descriptor lists itself first among
          // its realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each of these reads triggers the named helper's own lazy build if it has not run yet;
          // if one of those builds reads IBuildActionHelper.TypeDescriptor back, it receives this
          // partly filled descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBuildActionEntityHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // Each block takes a fresh property descriptor from AddNew and fills it, and the blocks
          // run in the order written, so reordering them changes the order the properties are
          // added.
          IPropertyDescriptor predecessorActionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          predecessorActionRefs.Name = @"PredecessorActionRefs";
          predecessorActionRefs.XsdName = @"PREDECESSOR-ACTION-REFS";
          predecessorActionRefs.QualifiedName = @"BuildAction.predecessorAction";
          predecessorActionRefs.Description = @"This association specifies a set of predecessors. These actions shall be finished before but necessarily immediately after the given action.. These actions need to be performed in the specified order.";
          predecessorActionRefs.TypeDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor);
          // Lower 0 with upper int.MaxValue makes this an optional, unbounded list, so an action
          // may have no predecessors or any number of them.
          predecessorActionRefs.LowerMultiplicity = 0;
          predecessorActionRefs.UpperMultiplicity = int.MaxValue;
          predecessorActionRefs.LifeCycleStatus = @"valid";

          IPropertyDescriptor followUpActionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
          followUpActionRefs.Name = @"FollowUpActionRefs";
          followUpActionRefs.XsdName = @"FOLLOW-UP-ACTION-REFS";
          followUpActionRefs.QualifiedName = @"BuildAction.followUpAction";
          followUpActionRefs.Description = @"This association specifies a set of follow up actions.";
          // Predecessors and follow-ups are both typed by the build action object-ref descriptor,
          // so they hold references to actions, not nested actions.
          followUpActionRefs.TypeDescriptors.Add(IBuildActionObjectRefHelper.TypeDescriptor);
          followUpActionRefs.LowerMultiplicity = 0;
          followUpActionRefs.UpperMultiplicity = int.MaxValue;
          followUpActionRefs.LifeCycleStatus = @"valid";

          // Created, input and modified data share the IO element descriptor as element type and
          // differ only in names and description; each is an optional unbounded list.
          IPropertyDescriptor createdDatas = _typeDescriptor.PropertyDescriptors.AddNew();
          createdDatas.Name = @"CreatedDatas";
          createdDatas.XsdName = @"CREATED-DATAS";
          createdDatas.QualifiedName = @"BuildAction.createdData";
          createdDatas.Description = @"This represents the artifacts which are created by the processor.";
          createdDatas.TypeDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor);
          createdDatas.LowerMultiplicity = 0;
          createdDatas.UpperMultiplicity = int.MaxValue;
          createdDatas.LifeCycleStatus = @"valid";

          IPropertyDescriptor inputDatas = _typeDescriptor.PropertyDescriptors.AddNew();
          inputDatas.Name = @"InputDatas";
          inputDatas.XsdName = @"INPUT-DATAS";
          inputDatas.QualifiedName = @"BuildAction.inputData";
          inputDatas.Description = @"This represents the artifacts which are read by the processor.";
          inputDatas.TypeDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor);
          inputDatas.LowerMultiplicity = 0;
          inputDatas.UpperMultiplicity = int.MaxValue;
          inputDatas.LifeCycleStatus = @"valid";

          IPropertyDescriptor modifiedDatas = _typeDescriptor.PropertyDescriptors.AddNew();
          modifiedDatas.Name = @"ModifiedDatas";
          modifiedDatas.XsdName = @"MODIFIED-DATAS";
          modifiedDatas.QualifiedName = @"BuildAction.modifiedData";
          modifiedDatas.Description = @"This denotes the data which are modified by the action.";
          modifiedDatas.TypeDescriptors.Add(IBuildActionIoElementHelper.TypeDescriptor);
          modifiedDatas.LowerMultiplicity = 0;
          modifiedDatas.UpperMultiplicity = int.MaxValue;
          modifiedDatas.LifeCycleStatus = @"valid";

          IPropertyDescriptor requiredEnvironmentRef = _typeDescriptor.PropertyDescriptors.AddNew();
          requiredEnvironmentRef.Name = @"RequiredEnvironmentRef";
          requiredEnvironmentRef.XsdName = @"REQUIRED-ENVIRONMENT-REF";
          requiredEnvironmentRef.QualifiedName = @"BuildAction.requiredEnvironment";
          requiredEnvironmentRef.Description = @"This represents the environment which is required to use the specified Processor.";
          requiredEnvironmentRef.TypeDescriptors.Add(IBuildActionEnvironmentObjectRefHelper.TypeDescriptor);
          // Lower and upper both 1 make this the only mandatory, single-valued property of this
          // type: exactly one environment reference per action.
          requiredEnvironmentRef.LowerMultiplicity = 1;
          requiredEnvironmentRef.UpperMultiplicity = 1;
          requiredEnvironmentRef.LifeCycleStatus = @"valid";
        }
        // Returns the cached instance, which on the first call is the one just populated above.
        return _typeDescriptor;
      }
    }
    #endregion

  }
};
