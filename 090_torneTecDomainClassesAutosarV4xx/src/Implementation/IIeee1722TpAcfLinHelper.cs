/*
 * Builds the ITypeDescriptor for the IIeee1722TpAcfLin interface once and returns the cached
 * object on every later read. It records the XSD and model names and the interfaces the type
 * realizes, starting with itself and the ACF bus descriptor. It also records three optional scalar
 * properties: the CRF base frequency, the frame sync flag and the timestamp interval. The ACF
 * connection helper lists this descriptor as one of the two element types of its transported-bus
 * list.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary>
    ///Standard helper class for M2.AUTOSAR interface IIeee1722TpAcfLin.
    ///</summary>	
    public class IIeee1722TpAcfLinHelper
    {

        /// <summary>
        /// Stays null until the first read of TypeDescriptor fills it; no code here clears it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is built, so the self-reference
                    // below finds a non-null field and returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IIeee1722TpAcfLin));
                    _typeDescriptor.XsdName = @"IIeee1722TpAcfLin";
                    _typeDescriptor.QualifiedName = @"IEEE1722TpAcfLin";
                    _typeDescriptor.Description = @"ACF IEEE1722Tp bus used for LIN transport.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // Re-enters the getter, which now returns the object under construction, so
                    // the first entry in the list is this descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Unlike the connection descriptors, this list has no packageable or
                    // collectable element entries. It goes from the ACF bus descriptor straight to
                    // the identifiable and referrable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIeee1722TpAcfBusHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor baseFrequency;
                    // Three properties are added, each with bounds 0..1, in alphabetical order of
                    // Name. None of them registers an element type descriptor.
                    baseFrequency = _typeDescriptor.PropertyDescriptors.AddNew();
                    baseFrequency.Name = @"BaseFrequency";
                    baseFrequency.XsdName = @"BASE-FREQUENCY";
                    baseFrequency.QualifiedName = @"IEEE1722TpAcfLin.baseFrequency";
                    baseFrequency.Description = @"CRF base frequency in Hz.";
                    baseFrequency.LowerMultiplicity = 0;
                    baseFrequency.UpperMultiplicity = 1;
                    baseFrequency.LifeCycleStatus = @"valid";
                    IPropertyDescriptor frameSyncEnabled;
                    frameSyncEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
                    frameSyncEnabled.Name = @"FrameSyncEnabled";
                    frameSyncEnabled.XsdName = @"FRAME-SYNC-ENABLED";
                    frameSyncEnabled.QualifiedName = @"IEEE1722TpAcfLin.frameSyncEnabled";
                    frameSyncEnabled.Description = @"Defines whether the ""fs"" (frame sync) shall be enabled.";
                    frameSyncEnabled.LowerMultiplicity = 0;
                    frameSyncEnabled.UpperMultiplicity = 1;
                    frameSyncEnabled.LifeCycleStatus = @"valid";
                    IPropertyDescriptor timestampInterval;
                    timestampInterval = _typeDescriptor.PropertyDescriptors.AddNew();
                    timestampInterval.Name = @"TimestampInterval";
                    timestampInterval.XsdName = @"TIMESTAMP-INTERVAL";
                    timestampInterval.QualifiedName = @"IEEE1722TpAcfLin.timestampInterval";
                    // The link to baseFrequency exists only in this description text. Nothing here
                    // checks or computes the interval from the frequency.
                    timestampInterval.Description = @"CRF timestamp interval as multiple of the baseFrequency.";
                    timestampInterval.LowerMultiplicity = 0;
                    timestampInterval.UpperMultiplicity = 1;
                    timestampInterval.LifeCycleStatus = @"valid";
                }
                // Returns the cached descriptor; every call after the first gets the same
                // instance.
                return _typeDescriptor;
            }
        }

    }

}
