/*
 * Builds and caches, on first read, the descriptor for the
 * IEthernetWakeupSleepOnDatalineConfigObjectRef interface. Its one property, Dest, is typed by the
 * config descriptor from IEthernetWakeupSleepOnDatalineConfigHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using V4xx;

    public class IEthernetWakeupSleepOnDatalineConfigObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Set before the self-entry in the realized list below, so the getter's
                    // reentrant read returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IEthernetWakeupSleepOnDatalineConfigObjectRef));
                    _typeDescriptor.XsdName = "IEthernetWakeupSleepOnDatalineConfigObjectRef";
                    _typeDescriptor.QualifiedName = "EthernetWakeupSleepOnDatalineConfigRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     EthernetWakeupSleepOnDatalineConfig";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Dest";
                    pd.XsdName = "DEST";
                    pd.Description = "Attribute DEST.";
                    // So the first use of this helper also builds the config descriptor, if
                    // nothing has built it yet.
                    pd.TypeDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor);

                    // 1..1 means Dest is required and single, unlike the 0..1 properties of the
                    // config type it refers to.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                                    }

                return _typeDescriptor;
            }
        }

    }
}
