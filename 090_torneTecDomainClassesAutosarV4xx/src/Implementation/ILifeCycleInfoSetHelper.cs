/*
 * Lazily creates and caches the metadata for the LifeCycleInfoSet interface, the container that
 * groups LifeCycleInfo entries under shared defaults. The first read builds the descriptor, stores
 * it and records ten realized interface descriptors. It then adds five properties: a required
 * default state reference, optional default period bounds, the LifeCycleInfos list and a required
 * reference to the group of allowed states. Because property types come from other helpers, this
 * first access also builds the LifeCycleInfo, LifeCyclePeriod, state definition group and
 * LifeCycleState descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface type LifeCycleInfoSet.
    /// </summary>
    public class ILifeCycleInfoSetHelper {
        /// <summary>
        /// the type descriptor of this interface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the TypeDescriptor for interface LifeCycleInfoSet
        /// </summary>
        /// <value>
        /// type descriptor of  LifeCycleInfoSet
        /// </value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The field is assigned before the realized-interface list is filled. The
                // self-reference below, and any helper that reads this descriptor again during
                // setup, therefore gets the partly built object rather than starting a second
                // build.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(ILifeCycleInfoSet));
                    _typeDescriptor.XsdName = @"ILifeCycleInfoSet";
                    _typeDescriptor.QualifiedName = @"LifeCycleInfoSet";
                    _typeDescriptor.Description = @"This meta class represents the ability to attach a life cycle information to a particular set of elements. The information can be defined for a particular period. This supports the definition of transition plans. If no period is specified, the life cycle state applies forever.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleInfoSetHelper.TypeDescriptor);
                    // The list holds this type's own descriptor first, then the other realized
                    // descriptors, each fetched from its helper and built there if not yet cached.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    #region property DefaultLcStateRef

                    var LifeCycleInfoSet_DEFAULT_LC_STATE = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfoSet_DEFAULT_LC_STATE.Name = @"DefaultLcStateRef";
                    LifeCycleInfoSet_DEFAULT_LC_STATE.XsdName = @"DEFAULT-LC-STATE-REF";
                    LifeCycleInfoSet_DEFAULT_LC_STATE.QualifiedName = @"LifeCycleInfoSet.defaultLcState";
                    LifeCycleInfoSet_DEFAULT_LC_STATE.Description = @"This denotes the default life cycle state. To be used in all LifeCycleInfo elements within the LifeCycleInfoSet if no life cycle state is stated there explicitly. I.e. the defaultLcState can be overwritten in LifeCycleInfo elements.";
                    LifeCycleInfoSet_DEFAULT_LC_STATE.TypeDescriptors.Add(ILifeCycleStateObjectRefHelper.TypeDescriptor);
                    // 1..1: the default state is mandatory, unlike the per-entry lcState in
                    // LifeCycleInfo, which is 0..1. The description says an entry's own state
                    // takes precedence over this default.
                    LifeCycleInfoSet_DEFAULT_LC_STATE.LowerMultiplicity = 1;
                    LifeCycleInfoSet_DEFAULT_LC_STATE.UpperMultiplicity = 1;
                    LifeCycleInfoSet_DEFAULT_LC_STATE.LifeCycleStatus = @"valid";
                    #endregion


                    #region property DefaultPeriodBegin

                    var LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.Name = @"DefaultPeriodBegin";
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.XsdName = @"DEFAULT-PERIOD-BEGIN";
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.QualifiedName = @"LifeCycleInfoSet.defaultPeriodBegin";
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.Description = @"Default starting point of period in which all the specified lifeCycleInfo apply. Note that the default period can be overridden for each lifeCycleInfo individually.";
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.TypeDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor);
                    // Both default period bounds are 0..1, so a set may leave either end open. The
                    // type description says that with no period the state applies forever.
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.LowerMultiplicity = 0;
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.UpperMultiplicity = 1;
                    LifeCycleInfoSet_DEFAULT_PERIOD_BEGIN.LifeCycleStatus = @"valid";
                    #endregion


                    #region property DefaultPeriodEnd

                    var LifeCycleInfoSet_DEFAULT_PERIOD_END = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.Name = @"DefaultPeriodEnd";
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.XsdName = @"DEFAULT-PERIOD-END";
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.QualifiedName = @"LifeCycleInfoSet.defaultPeriodEnd";
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.Description = @"Default expiry date, i.e. default end point of period for which all specified lifeCycleInfo apply. Note that the default period can be overridden for each lifeCycleInfo individually.";
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.TypeDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor);
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.LowerMultiplicity = 0;
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.UpperMultiplicity = 1;
                    LifeCycleInfoSet_DEFAULT_PERIOD_END.LifeCycleStatus = @"valid";
                    #endregion


                    #region property LifeCycleInfos

                    var LifeCycleInfoSet_LIFE_CYCLE_INFO = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName are plural (LifeCycleInfos, LIFE-CYCLE-INFOS) while the
                    // qualified name keeps the singular lifeCycleInfo, as with UseInsteadRefs and
                    // LcStates in the other helpers.
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.Name = @"LifeCycleInfos";
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.XsdName = @"LIFE-CYCLE-INFOS";
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.QualifiedName = @"LifeCycleInfoSet.lifeCycleInfo";
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.Description = @"This represents one particular life cycle information.";
                    // Typed with ILifeCycleInfoHelper's descriptor, so the first read of this
                    // set's descriptor also builds the LifeCycleInfo descriptor and, through it,
                    // the period and reference descriptors.
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.TypeDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor);
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.LowerMultiplicity = 0;
                    // Lower bound 0 and upper bound Int32.MaxValue allow an empty set or any
                    // number of entries.
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.UpperMultiplicity = Int32.MaxValue;
                    LifeCycleInfoSet_LIFE_CYCLE_INFO.LifeCycleStatus = @"valid";
                    #endregion


                    #region property UsedLifeCycleStateDefinitionGroupRef

                    var LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.Name = @"UsedLifeCycleStateDefinitionGroupRef";
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.XsdName = @"USED-LIFE-CYCLE-STATE-DEFINITION-GROUP-REF";
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.QualifiedName = @"LifeCycleInfoSet.usedLifeCycleStateDefinitionGroup";
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.Description = @"This denotes the life cycle states applicable to the current life cycle info set.";
                    // Reading this reference helper builds its Dest property, which in turn builds
                    // ILifeCycleStateDefinitionGroupHelper and ILifeCycleStateHelper. One access
                    // here thus pulls in the whole state definition chain.
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.TypeDescriptors.Add(ILifeCycleStateDefinitionGroupObjectRefHelper.TypeDescriptor);
                    // Exactly one state definition group must be referenced.
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.LowerMultiplicity = 1;
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.UpperMultiplicity = 1;
                    LifeCycleInfoSet_USED_LIFE_CYCLE_STATE_DEFINITION_GROUP.LifeCycleStatus = @"valid";
                    #endregion


                }
                // The cached instance is returned on every read.
                return _typeDescriptor;
            }
        }
    }
}
