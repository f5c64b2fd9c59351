/*
 * Lazily builds and caches the metadata for the LifeCycleInfo interface, which ties one referenced
 * element to a life cycle state, an optional validity period, a remark and replacement references.
 * On the first read the getter creates the descriptor, stores it, lists the interfaces it realizes
 * and adds six property descriptors, each pointing at the descriptor of the type it holds. Reading
 * those type descriptors builds ILifeCyclePeriodHelper, IDocumentationBlockHelper and the
 * reference helpers on demand, so one first access can fan out into several helpers. Later reads
 * return the stored instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface type LifeCycleInfo.
    /// </summary>
    public class ILifeCycleInfoHelper {
        /// <summary>
        /// the type descriptor of this interface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the TypeDescriptor for interface LifeCycleInfo
        /// </summary>
        /// <value>
        /// type descriptor of  LifeCycleInfo
        /// </value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // A null field is the only signal that building is still needed; once the field is
                // set, this branch is skipped on every later read.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(ILifeCycleInfo));
                    _typeDescriptor.XsdName = @"ILifeCycleInfo";
                    _typeDescriptor.QualifiedName = @"LifeCycleInfo";
                    _typeDescriptor.Description = @"LifeCycleInfo describes the life cycle state of an element together with additional information like what to use instead";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading this class's own TypeDescriptor here returns the object assigned
                    // above, because the field is already non-null, so the descriptor lists itself
                    // among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleInfoHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    #region property LcObjectRef

                    var LifeCycleInfo_LC_OBJECT = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName carry the Ref suffix while the qualified name uses the bare
                    // model name, e.g. LcObjectRef and LC-OBJECT-REF against
                    // LifeCycleInfo.lcObject.
                    LifeCycleInfo_LC_OBJECT.Name = @"LcObjectRef";
                    LifeCycleInfo_LC_OBJECT.XsdName = @"LC-OBJECT-REF";
                    LifeCycleInfo_LC_OBJECT.QualifiedName = @"LifeCycleInfo.lcObject";
                    LifeCycleInfo_LC_OBJECT.Description = @"Element(s) have the life cycle as described in lcState.";
                    LifeCycleInfo_LC_OBJECT.TypeDescriptors.Add(IReferrableObjectRefHelper.TypeDescriptor);
                    // 1..1: exactly one referenced object is required per LifeCycleInfo.
                    LifeCycleInfo_LC_OBJECT.LowerMultiplicity = 1;
                    LifeCycleInfo_LC_OBJECT.UpperMultiplicity = 1;
                    LifeCycleInfo_LC_OBJECT.LifeCycleStatus = @"valid";
                    #endregion


                    #region property LcStateRef

                    var LifeCycleInfo_LC_STATE = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfo_LC_STATE.Name = @"LcStateRef";
                    LifeCycleInfo_LC_STATE.XsdName = @"LC-STATE-REF";
                    LifeCycleInfo_LC_STATE.QualifiedName = @"LifeCycleInfo.lcState";
                    LifeCycleInfo_LC_STATE.Description = @"This denotes the particular state assigned to the object. If no lcState is given then the default life cycle state of LifeCycleInfoSet is assumed.";
                    LifeCycleInfo_LC_STATE.TypeDescriptors.Add(ILifeCycleStateObjectRefHelper.TypeDescriptor);
                    // 0..1 makes the state optional. The description names LifeCycleInfoSet's
                    // default as the fallback, but this getter only records metadata and applies
                    // no default.
                    LifeCycleInfo_LC_STATE.LowerMultiplicity = 0;
                    LifeCycleInfo_LC_STATE.UpperMultiplicity = 1;
                    LifeCycleInfo_LC_STATE.LifeCycleStatus = @"valid";
                    #endregion


                    #region property PeriodBegin

                    var LifeCycleInfo_PERIOD_BEGIN = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfo_PERIOD_BEGIN.Name = @"PeriodBegin";
                    LifeCycleInfo_PERIOD_BEGIN.XsdName = @"PERIOD-BEGIN";
                    LifeCycleInfo_PERIOD_BEGIN.QualifiedName = @"LifeCycleInfo.periodBegin";
                    LifeCycleInfo_PERIOD_BEGIN.Description = @"Starting point of period in which the element has the denoted life cycle state lcState. If no periodBegin is given then the default period begin of LifeCycleInfoSet is assumed.";
                    // Both period bounds read the one cached LifeCyclePeriod descriptor, so
                    // PeriodBegin and PeriodEnd share a single type descriptor instance.
                    LifeCycleInfo_PERIOD_BEGIN.TypeDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor);
                    LifeCycleInfo_PERIOD_BEGIN.LowerMultiplicity = 0;
                    LifeCycleInfo_PERIOD_BEGIN.UpperMultiplicity = 1;
                    LifeCycleInfo_PERIOD_BEGIN.LifeCycleStatus = @"valid";
                    #endregion


                    #region property PeriodEnd

                    var LifeCycleInfo_PERIOD_END = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfo_PERIOD_END.Name = @"PeriodEnd";
                    LifeCycleInfo_PERIOD_END.XsdName = @"PERIOD-END";
                    LifeCycleInfo_PERIOD_END.QualifiedName = @"LifeCycleInfo.periodEnd";
                    LifeCycleInfo_PERIOD_END.Description = @"Expiry date, i.e. end point of period the element does not have the denoted life cycle state lcState any more. If no periodEnd is given then the default period begin of LifeCycleInfoSet is assumed.";
                    LifeCycleInfo_PERIOD_END.TypeDescriptors.Add(ILifeCyclePeriodHelper.TypeDescriptor);
                    LifeCycleInfo_PERIOD_END.LowerMultiplicity = 0;
                    LifeCycleInfo_PERIOD_END.UpperMultiplicity = 1;
                    LifeCycleInfo_PERIOD_END.LifeCycleStatus = @"valid";
                    #endregion


                    #region property Remark

                    var LifeCycleInfo_REMARK = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfo_REMARK.Name = @"Remark";
                    LifeCycleInfo_REMARK.XsdName = @"REMARK";
                    LifeCycleInfo_REMARK.QualifiedName = @"LifeCycleInfo.remark";
                    LifeCycleInfo_REMARK.Description = @"Remark describing for example * why the element was given the specified life cycle * the semantics of useInstead";
                    // Remark is typed by the descriptor read from IDocumentationBlockHelper and,
                    // at 0..1, may be left out.
                    LifeCycleInfo_REMARK.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
                    LifeCycleInfo_REMARK.LowerMultiplicity = 0;
                    LifeCycleInfo_REMARK.UpperMultiplicity = 1;
                    LifeCycleInfo_REMARK.LifeCycleStatus = @"valid";
                    #endregion


                    #region property UseInsteadRefs

                    var LifeCycleInfo_USE_INSTEAD = _typeDescriptor.PropertyDescriptors.AddNew();
                    LifeCycleInfo_USE_INSTEAD.Name = @"UseInsteadRefs";
                    LifeCycleInfo_USE_INSTEAD.XsdName = @"USE-INSTEAD-REFS";
                    LifeCycleInfo_USE_INSTEAD.QualifiedName = @"LifeCycleInfo.useInstead";
                    LifeCycleInfo_USE_INSTEAD.Description = @"Element(s) that should be used instead of the one denoted in referrable. Only relevant in case of life cycle states lcState unlike ""valid"". In case there are multiple references the exact semantics shall be individually described in the remark.";
                    // Typed with the same referrable-object reference descriptor as LcObjectRef,
                    // so both properties accept the same kind of reference.
                    LifeCycleInfo_USE_INSTEAD.TypeDescriptors.Add(IReferrableObjectRefHelper.TypeDescriptor);
                    LifeCycleInfo_USE_INSTEAD.LowerMultiplicity = 0;
                    // Int32.MaxValue as upper bound, with lower bound 0, allows an empty list or
                    // any number of replacement references. This is the only multi-valued property
                    // of LifeCycleInfo.
                    LifeCycleInfo_USE_INSTEAD.UpperMultiplicity = Int32.MaxValue;
                    LifeCycleInfo_USE_INSTEAD.LifeCycleStatus = @"valid";
                    #endregion


                }
                // Returns the cached descriptor; every caller gets the same object.
                return _typeDescriptor;
            }
        }
    }
}
