/*
 * Builds, on first request, one shared ITypeDescriptor that describes the IBswModuleDescription
 * interface as metadata: its XML and qualified names, description text, lifecycle status, the
 * interface descriptors it realizes, and one property descriptor per role of a module description.
 * The static TypeDescriptor getter is the only entry point. It stores the new descriptor in a
 * static field before filling it, so the self-reference and any helper that asks for this
 * descriptor while it is being filled get that same instance. Other helpers, such as the
 * object-reference helper, read this getter to type their own properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// AUTOSAR modeling for realized interfaces TypeDescriptor/XsdName/QualifiedName/Descripton/IsInterface/LifeCycleStatus and all PropertyDescriptors.
  /// </summary>
  public class IBswModuleDescriptionHelper
  {
    /// <summary>
    /// Cache for the single descriptor. It is null until the first read of TypeDescriptor, then
    /// shared by every caller, and this class never resets it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Returns the cached descriptor and builds it on the first call. Later calls skip the block
    /// and return the same object, so any change a caller makes through it is seen by all others.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // This only tests for null, so if a step below throws after the field is set, later calls
        // return the partly filled descriptor instead of retrying.
        if (_typeDescriptor == null)
        {
          // The field is assigned before anything is added. That way the read of this same getter
          // a few steps below finds a non-null value and returns this instance instead of
          // recursing without end.
          _typeDescriptor = new TypeDescriptor(typeof(IBswModuleDescription));
          // XsdName keeps the I-prefixed interface name, while QualifiedName drops it:
          // IBswModuleDescription versus BswModuleDescription.
          _typeDescriptor.XsdName = "IBswModuleDescription";
          _typeDescriptor.QualifiedName = "BswModuleDescription";
          _typeDescriptor.Description = "Root element for the description of a single BSW module or BSW cluster. In case it describes a BSW module, the short name of this element equals the name of the BSW module.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Adds this descriptor to its own realized-interface list. The getter returns the field
          // already set above, so the descriptor appears as its own first entry.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleDescriptionHelper.TypeDescriptor);
          // The remaining entries are added in this fixed order. Each helper builds its own
          // descriptor on first use, so the first read of this getter can trigger the construction
          // of all of these other descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


          {
            // Each braced block creates one property descriptor through AddNew on the collection
            // and fills it. The braces only scope the local variable.
            IPropertyDescriptor propertyDescriptor22 = _typeDescriptor.PropertyDescriptors.AddNew();
            // Name is the role in the plural with an s appended, and QualifiedName keeps the
            // singular role under its owner. For example, expectedEntry gives ExpectedEntrys and
            // BswModuleDescription.expectedEntry, and XsdName splits Name at capitals, upper-cased
            // and hyphenated, as EXPECTED-ENTRYS.
            propertyDescriptor22.Name = "ExpectedEntrys";
            propertyDescriptor22.XsdName = "EXPECTED-ENTRYS";
            propertyDescriptor22.QualifiedName = "BswModuleDescription.expectedEntry";
            propertyDescriptor22.Description = "Indicates an entry which is required by this module. Replacement of outgoingCallback / requiredEntry. This property was modified due to atpVariation (DirectedAssociationPattern).";
            // The element type is the conditional entry-reference descriptor, so reading it here
            // builds that helper's descriptor if it does not exist yet.
            propertyDescriptor22.TypeDescriptors.Add(IBswModuleEntryRefConditionalHelper.TypeDescriptor);
            // A lower bound of 0 with int.MaxValue as the upper bound makes this an optional
            // collection with no practical limit. A single-valued optional property uses 0 and 1
            // instead, as ModuleId does below.
            propertyDescriptor22.LowerMultiplicity = 0;
            propertyDescriptor22.UpperMultiplicity = int.MaxValue;
            // IsSplitable allows the collection to be spread over separate parts. Splitkey is a
            // comma-separated list of two paths: the referenced module entry and the variation
            // point's short label. Two items with the same entry but different labels are
            // therefore told apart.
            propertyDescriptor22.IsSplitable = true;
            propertyDescriptor22.Splitkey = "expectedEntry.bswModuleEntry, expectedEntry.variationPoint.shortLabel";
            // Every collection here except InternalBehaviors gets preCompileTime as
            // LatestBindingTime. ModuleId and InternalBehaviors are the only properties of this
            // descriptor that leave it unset.
            propertyDescriptor22.LatestBindingTime = "preCompileTime";
            propertyDescriptor22.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor23 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor23.Name = "ImplementedEntrys";
            propertyDescriptor23.XsdName = "IMPLEMENTED-ENTRYS";
            propertyDescriptor23.QualifiedName = "BswModuleDescription.implementedEntry";
            propertyDescriptor23.Description = "Specifies an entry provided by this module which can be called by other modules. This includes \"main\" functions, interrupt routines, and callbacks. Replacement of providedEntry / expectedCallback. This property was modified due to atpVariation (DirectedAssociationPattern).";
            // Shares element type, bounds and key layout with ExpectedEntrys; only the role name
            // inside the Splitkey paths differs.
            propertyDescriptor23.TypeDescriptors.Add(IBswModuleEntryRefConditionalHelper.TypeDescriptor);
            propertyDescriptor23.LowerMultiplicity = 0;
            propertyDescriptor23.UpperMultiplicity = int.MaxValue;
            propertyDescriptor23.IsSplitable = true;
            propertyDescriptor23.Splitkey = "implementedEntry.bswModuleEntry, implementedEntry.variationPoint.shortLabel";
            propertyDescriptor23.LatestBindingTime = "preCompileTime";
            propertyDescriptor23.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor24 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor24.Name = "ModuleId";
            propertyDescriptor24.XsdName = "MODULE-ID";
            propertyDescriptor24.QualifiedName = "BswModuleDescription.moduleId";
            propertyDescriptor24.Description = "Refers to the BSW Module Identifier defined by the AUTOSAR standard. For non-standardized modules, a proprietary identifier can be optionally chosen.";
            // ModuleId is the one property with no element type added and an upper bound of 1,
            // which makes it a single optional value rather than a collection. It is also not
            // marked splitable.
            propertyDescriptor24.LowerMultiplicity = 0;
            propertyDescriptor24.UpperMultiplicity = 1;
            propertyDescriptor24.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor25 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor25.Name = "BswModuleDocumentations";
            propertyDescriptor25.XsdName = "BSW-MODULE-DOCUMENTATIONS";
            propertyDescriptor25.QualifiedName = "BswModuleDescription.bswModuleDocumentation";
            propertyDescriptor25.Description = "This adds a documentation to the BSW module. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
            // Documentation entries use the component documentation descriptor. Their Splitkey
            // names the element itself, rather than a reference or a shortName, together with the
            // variation point label.
            propertyDescriptor25.TypeDescriptors.Add(ISwComponentDocumentationHelper.TypeDescriptor);
            propertyDescriptor25.LowerMultiplicity = 0;
            propertyDescriptor25.UpperMultiplicity = int.MaxValue;
            propertyDescriptor25.IsSplitable = true;
            propertyDescriptor25.Splitkey = "bswModuleDocumentation, bswModuleDocumentation.variationPoint.shortLabel";
            propertyDescriptor25.LatestBindingTime = "preCompileTime";
            propertyDescriptor25.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor26 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor26.Name = "ProvidedEntrys";
            propertyDescriptor26.XsdName = "PROVIDED-ENTRYS";
            propertyDescriptor26.QualifiedName = "BswModuleDescription.providedEntry";
            propertyDescriptor26.Description = "Specifies an entry provided by this module which can be called by other modules. This includes \"main\" functions and interrupt routines, but not callbacks (because the signature of a callback is defined by the caller). This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor26.TypeDescriptors.Add(IBswModuleEntryRefConditionalHelper.TypeDescriptor);
            propertyDescriptor26.LowerMultiplicity = 0;
            propertyDescriptor26.UpperMultiplicity = int.MaxValue;
            propertyDescriptor26.IsSplitable = true;
            propertyDescriptor26.Splitkey = "providedEntry.bswModuleEntry, providedEntry.variationPoint.shortLabel";
            propertyDescriptor26.LatestBindingTime = "preCompileTime";
            // The property is still registered with full type, bounds and Splitkey but marked
            // removed. It therefore stays in PropertyDescriptors beside the valid roles, and only
            // LifeCycleStatus tells it apart.
            propertyDescriptor26.LifeCycleStatus = "removed";
          }
          {
            IPropertyDescriptor propertyDescriptor27 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor27.Name = "OutgoingCallbacks";
            propertyDescriptor27.XsdName = "OUTGOING-CALLBACKS";
            propertyDescriptor27.QualifiedName = "BswModuleDescription.outgoingCallback";
            propertyDescriptor27.Description = "Specifies a callback, which will be called from this module if required by another module. This property was modified due to atpVariation (DirectedAssociationPattern). [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor27.TypeDescriptors.Add(IBswModuleEntryRefConditionalHelper.TypeDescriptor);
            propertyDescriptor27.LowerMultiplicity = 0;
            propertyDescriptor27.UpperMultiplicity = int.MaxValue;
            propertyDescriptor27.IsSplitable = true;
            propertyDescriptor27.Splitkey = "outgoingCallback.bswModuleEntry, outgoingCallback.variationPoint.shortLabel";
            propertyDescriptor27.LatestBindingTime = "preCompileTime";
            // One of the two properties kept with status removed, next to ProvidedEntrys. Its
            // description text repeats this in brackets.
            propertyDescriptor27.LifeCycleStatus = "removed";
          }
          {
            IPropertyDescriptor propertyDescriptor28 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor28.Name = "BswModuleDependencys";
            propertyDescriptor28.XsdName = "BSW-MODULE-DEPENDENCYS";
            propertyDescriptor28.QualifiedName = "BswModuleDescription.bswModuleDependency";
            propertyDescriptor28.Description = "Describes the dependency to another BSW module.";
            // Dependencies are owned, named elements, so the Splitkey uses shortName rather than a
            // reference path, combined with the variation point label.
            propertyDescriptor28.TypeDescriptors.Add(IBswModuleDependencyHelper.TypeDescriptor);
            propertyDescriptor28.LowerMultiplicity = 0;
            propertyDescriptor28.UpperMultiplicity = int.MaxValue;
            propertyDescriptor28.IsSplitable = true;
            propertyDescriptor28.Splitkey = "bswModuleDependency.shortName, bswModuleDependency.variationPoint.shortLabel";
            propertyDescriptor28.LatestBindingTime = "preCompileTime";
            propertyDescriptor28.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor29 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor29.Name = "ProvidedModeGroups";
            propertyDescriptor29.XsdName = "PROVIDED-MODE-GROUPS";
            propertyDescriptor29.QualifiedName = "BswModuleDescription.providedModeGroup";
            propertyDescriptor29.Description = "A set of modes which is owned and provided by this module or cluster. It can be connected to the requiredModeGroups of other modules or clusters via the configuration of the BswScheduler. It can also be synchronized with modes provided via ports by an associated ServiceSwComponentType, EcuAbstractionSwComponentType or ComplexDeviceDriverSwComponentType.";
            // Provided and required mode groups both use the mode declaration group prototype
            // descriptor; only their role names, and so their keys, differ.
            propertyDescriptor29.TypeDescriptors.Add(IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
            propertyDescriptor29.LowerMultiplicity = 0;
            propertyDescriptor29.UpperMultiplicity = int.MaxValue;
            propertyDescriptor29.IsSplitable = true;
            propertyDescriptor29.Splitkey = "providedModeGroup.shortName, providedModeGroup.variationPoint.shortLabel";
            propertyDescriptor29.LatestBindingTime = "preCompileTime";
            propertyDescriptor29.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor30 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor30.Name = "RequiredModeGroups";
            propertyDescriptor30.XsdName = "REQUIRED-MODE-GROUPS";
            propertyDescriptor30.QualifiedName = "BswModuleDescription.requiredModeGroup";
            propertyDescriptor30.Description = "Specifies that this module or cluster depends on a certain mode group. The requiredModeGroup is local to this context and will be connected to the providedModeGroup of another module or cluster via the configuration of the BswScheduler.";
            propertyDescriptor30.TypeDescriptors.Add(IModeDeclarationGroupPrototypeHelper.TypeDescriptor);
            propertyDescriptor30.LowerMultiplicity = 0;
            propertyDescriptor30.UpperMultiplicity = int.MaxValue;
            propertyDescriptor30.IsSplitable = true;
            propertyDescriptor30.Splitkey = "requiredModeGroup.shortName, requiredModeGroup.variationPoint.shortLabel";
            propertyDescriptor30.LatestBindingTime = "preCompileTime";
            propertyDescriptor30.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor31 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor31.Name = "ReleasedTriggers";
            propertyDescriptor31.XsdName = "RELEASED-TRIGGERS";
            propertyDescriptor31.QualifiedName = "BswModuleDescription.releasedTrigger";
            propertyDescriptor31.Description = "A Trigger released by this module or cluster. It can be connected to the requiredTriggers of other modules or clusters via the configuration of the BswScheduler. It can also be synchronized with Triggers provided via ports by an associated ServiceSwComponentType, EcuAbstractionSwComponentType or ComplexDeviceDriverSwComponentType.";
            // Released and required triggers share the trigger descriptor and are keyed by
            // shortName and variation label, like the mode groups.
            propertyDescriptor31.TypeDescriptors.Add(ITriggerHelper.TypeDescriptor);
            propertyDescriptor31.LowerMultiplicity = 0;
            propertyDescriptor31.UpperMultiplicity = int.MaxValue;
            propertyDescriptor31.IsSplitable = true;
            propertyDescriptor31.Splitkey = "releasedTrigger.shortName, releasedTrigger.variationPoint.shortLabel";
            propertyDescriptor31.LatestBindingTime = "preCompileTime";
            propertyDescriptor31.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor32 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor32.Name = "RequiredTriggers";
            propertyDescriptor32.XsdName = "REQUIRED-TRIGGERS";
            propertyDescriptor32.QualifiedName = "BswModuleDescription.requiredTrigger";
            propertyDescriptor32.Description = "Specifies that this module or cluster reacts upon an external trigger.This requiredTrigger is declared locally to this context and will be connected to the providedTrigger of another module or cluster via the configuration of the BswScheduler.";
            propertyDescriptor32.TypeDescriptors.Add(ITriggerHelper.TypeDescriptor);
            propertyDescriptor32.LowerMultiplicity = 0;
            propertyDescriptor32.UpperMultiplicity = int.MaxValue;
            propertyDescriptor32.IsSplitable = true;
            propertyDescriptor32.Splitkey = "requiredTrigger.shortName, requiredTrigger.variationPoint.shortLabel";
            propertyDescriptor32.LatestBindingTime = "preCompileTime";
            propertyDescriptor32.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor33 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor33.Name = "ProvidedClientServerEntrys";
            propertyDescriptor33.XsdName = "PROVIDED-CLIENT-SERVER-ENTRYS";
            propertyDescriptor33.QualifiedName = "BswModuleDescription.providedClientServerEntry";
            propertyDescriptor33.Description = "Specifies that this module provides a client server entry which can be called from another partition or core.This entry is declared locally to this context and will be connected to the requiredClientServerEntry of another or the same module via the configuration of the BSW Scheduler.";
            // Provided and required client-server entries share the BSW client-server entry
            // descriptor and the same shortName-plus-label key pattern.
            propertyDescriptor33.TypeDescriptors.Add(IBswModuleClientServerEntryHelper.TypeDescriptor);
            propertyDescriptor33.LowerMultiplicity = 0;
            propertyDescriptor33.UpperMultiplicity = int.MaxValue;
            propertyDescriptor33.IsSplitable = true;
            propertyDescriptor33.Splitkey = "providedClientServerEntry.shortName, providedClientServerEntry.variationPoint.shortLabel";
            propertyDescriptor33.LatestBindingTime = "preCompileTime";
            propertyDescriptor33.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor34 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor34.Name = "RequiredClientServerEntrys";
            propertyDescriptor34.XsdName = "REQUIRED-CLIENT-SERVER-ENTRYS";
            propertyDescriptor34.QualifiedName = "BswModuleDescription.requiredClientServerEntry";
            propertyDescriptor34.Description = "Specifies that this module requires a client server entry which can be implemented on another partition or core.This entry is declared locally to this context and will be connected to the providedClientServerEntry of another or the same module via the configuration of the BSW Scheduler.";
            propertyDescriptor34.TypeDescriptors.Add(IBswModuleClientServerEntryHelper.TypeDescriptor);
            propertyDescriptor34.LowerMultiplicity = 0;
            propertyDescriptor34.UpperMultiplicity = int.MaxValue;
            propertyDescriptor34.IsSplitable = true;
            propertyDescriptor34.Splitkey = "requiredClientServerEntry.shortName, requiredClientServerEntry.variationPoint.shortLabel";
            propertyDescriptor34.LatestBindingTime = "preCompileTime";
            propertyDescriptor34.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor35 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor35.Name = "ProvidedDatas";
            propertyDescriptor35.XsdName = "PROVIDED-DATAS";
            propertyDescriptor35.QualifiedName = "BswModuleDescription.providedData";
            propertyDescriptor35.Description = "Specifies a data prototype provided by this module in order to be read from another partition or core.The providedData is declared locally to this context and will be connected to the requiredData of another or the same module via the configuration of the BSW Scheduler.";
            // Provided and required data both use the variable data prototype descriptor,
            // mirroring the mode-group and trigger pairs above.
            propertyDescriptor35.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
            propertyDescriptor35.LowerMultiplicity = 0;
            propertyDescriptor35.UpperMultiplicity = int.MaxValue;
            propertyDescriptor35.IsSplitable = true;
            propertyDescriptor35.Splitkey = "providedData.shortName, providedData.variationPoint.shortLabel";
            propertyDescriptor35.LatestBindingTime = "preCompileTime";
            propertyDescriptor35.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor36 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor36.Name = "RequiredDatas";
            propertyDescriptor36.XsdName = "REQUIRED-DATAS";
            propertyDescriptor36.QualifiedName = "BswModuleDescription.requiredData";
            propertyDescriptor36.Description = "Specifies a data prototype required by this module in oder to be provided from another partition or core.The requiredData is declared locally to this context and will be connected to the providedData of another or the same module via the configuration of the BswScheduler.";
            propertyDescriptor36.TypeDescriptors.Add(IVariableDataPrototypeHelper.TypeDescriptor);
            propertyDescriptor36.LowerMultiplicity = 0;
            propertyDescriptor36.UpperMultiplicity = int.MaxValue;
            propertyDescriptor36.IsSplitable = true;
            propertyDescriptor36.Splitkey = "requiredData.shortName, requiredData.variationPoint.shortLabel";
            propertyDescriptor36.LatestBindingTime = "preCompileTime";
            propertyDescriptor36.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor37 = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor37.Name = "InternalBehaviors";
            propertyDescriptor37.XsdName = "INTERNAL-BEHAVIORS";
            propertyDescriptor37.QualifiedName = "BswModuleDescription.internalBehavior";
            propertyDescriptor37.Description = "The various BswInternalBehaviors associated with a BswModuleDescription can be distributed over several physical files. Therefore the aggregation is &lt;&lt;atpSplitable&gt;&gt;.";
            propertyDescriptor37.TypeDescriptors.Add(IBswInternalBehaviorHelper.TypeDescriptor);
            propertyDescriptor37.LowerMultiplicity = 0;
            propertyDescriptor37.UpperMultiplicity = int.MaxValue;
            propertyDescriptor37.IsSplitable = true;
            // Unlike the other collections, the Splitkey is a single path of only the shortName,
            // with no variation point label, and no LatestBindingTime is set.
            propertyDescriptor37.Splitkey = "internalBehavior.shortName";
            propertyDescriptor37.LifeCycleStatus = "valid";
          }
        }

        // Reached on every call, both after a fresh build and when the cached instance already
        // exists.
        return _typeDescriptor;
      }
    }
  }

}
