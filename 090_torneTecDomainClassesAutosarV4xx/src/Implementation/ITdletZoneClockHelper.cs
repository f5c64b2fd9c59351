/*
 * Lazily builds and caches the descriptor for ITdletZoneClock, a draft timing clock type. It
 * realizes ITimingClock and the identifiable chain rather than the timing-event interfaces. It
 * adds two optional draft properties, AccuracyExt and AccuracyInt. Both are typed as
 * IMultidimensionalTime, so each accuracy bound is expressed as a time value. Reading this getter
 * also builds the descriptors of every helper it names.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITdletZoneClockHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification = "Provide complete metadata information about the type.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;

                    // The field is assigned first so the self-reference added next re-enters this
                    // getter and gets this instance back.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor (typeof(ITdletZoneClock));
                    _typeDescriptor.XsdName = "ITdletZoneClock";
                    _typeDescriptor.QualifiedName = "TDLETZoneClock";
                    _typeDescriptor.Description = "Represents a LET Zone Clock";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "draft";
                    // After itself, the list names ITimingClock and its ancestors; there is no
                    // ITdEventVfb or ITimingDescriptionEvent entry, since a clock is not an event.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingClockHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AccuracyExt is the first of two properties appended in sequence.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AccuracyExt";
                    propertyDescriptor.XsdName = "ACCURACY-EXT";
                    propertyDescriptor.QualifiedName = "TDLETZoneClock.accuracyExt";
                    // The long description is split into concatenated literals. The pieces break
                    // mid-word, and they join back into one unbroken string.
                    propertyDescriptor.Description = "Constrains an upper-bounds for any [ARMetaClass{TimingClockSyncAccuracy}].[ARMetaClassRole{accuracy}{Timi " +
                        "ngClockSyncAccuracy}] plus the [ARMetaClassRole{accuracyExt}{TDLETZoneClock}] of" +
                        " the [ARMetaClass{TDLETZoneClock}], that is referenced by the [ARMetaClass{Timin" +
                        "gClockSyncAccuracy}]. [LifeCycleStatus = DRAFT!!!]";
                    // The bound is typed as a multidimensional time value rather than a plain
                    // number.
                    propertyDescriptor.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "draft";
                    // AccuracyInt is appended second, reusing the local variable.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "AccuracyInt";
                    propertyDescriptor.XsdName = "ACCURACY-INT";
                    propertyDescriptor.QualifiedName = "TDLETZoneClock.accuracyInt";
                    propertyDescriptor.Description = "Constrains an upper-bounds for any combination of two [ARMetaClassRole{accuracy}{Timin" +
                        "gClockSyncAccuracy}]s of referenced [ARMetaClass{TimingClockSyncAccuracy}]s plus" +
                        " the [ARMetaClassRole{accuracyExt}{TDLETZoneClock}]s of the [ARMetaClass{TDLETZon" +
                        "eClock}]s, that are referenced by those [ARMetaClass{TimingClockSyncAccuracy}]s." +
                        " [LifeCycleStatus = DRAFT!!!]";
                    // It uses the same value type and 0..1 bounds as AccuracyExt; the two differ
                    // only in names and description.
                    propertyDescriptor.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "draft";
                }

                return _typeDescriptor;
            }
        }
    }
}
