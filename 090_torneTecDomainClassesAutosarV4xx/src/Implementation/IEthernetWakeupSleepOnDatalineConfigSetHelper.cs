/*
 * Builds and caches, on first read, the descriptor for the IEthernetWakeupSleepOnDatalineConfigSet
 * interface. The descriptor holds its names, the interface flag, ten realized-interface entries
 * starting with itself, and one collection property whose items are typed by the
 * EthernetWakeupSleepOnDatalineConfig descriptor. The first read also builds the descriptor of
 * every helper it lists, including the config helper, if those are not built yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using V4xx;

    public class IEthernetWakeupSleepOnDatalineConfigSetHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Assigned first, because the self-entry a few lines down reads this getter
                    // and must find the field non-null to return this object rather than loop.
                    _typeDescriptor = new TypeDescriptor(typeof(IEthernetWakeupSleepOnDatalineConfigSet));
                    _typeDescriptor.XsdName = "IEthernetWakeupSleepOnDatalineConfigSet";
                    _typeDescriptor.QualifiedName = "EthernetWakeupSleepOnDatalineConfigSet";
                    _typeDescriptor.Description = "This meta-class is the main element that aggregates different config set regarding the ethernet wakeup and sleep on data line.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName are plural, while QualifiedName ends in the singular
                    // ethernetWakeupSleepOnDatalineConfig, as with FupDataIdLists and
                    // fupDataIDList in the global time helper.
                    pd.Name = "EthernetWakeupSleepOnDatalineConfigs";
                    pd.XsdName = "ETHERNET-WAKEUP-SLEEP-ON-DATALINE-CONFIGS";
                    pd.QualifiedName = "EthernetWakeupSleepOnDatalineConfigSet.ethernetWakeupSleepOnDatalineConfig";
                    pd.Description = "The relationship defines a collection of EthernetWakeupSleepOnDatalineConfig configurations which are available.";
                    pd.TypeDescriptors.Add(IEthernetWakeupSleepOnDatalineConfigHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Bounds 0..int.MaxValue mean the set may be empty or hold any number of
                    // configs, each described by the descriptor added just above.
                    pd.UpperMultiplicity = int.MaxValue;
                    pd.LifeCycleStatus = "valid";
                                    }

                // Later reads return this cached instance without building it again.
                return _typeDescriptor;
            }
        }

    }
}
