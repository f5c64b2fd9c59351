/*
 * Lazily builds and caches the single type descriptor for the
 * PersistencyDeploymentToDltLogSinkMapping interface. The descriptor carries its names, its
 * description, thirteen realized-interface entries and three optional reference properties. The
 * build has the same shape as the other mapping helpers: assign the static field, add the realized
 * interfaces starting with itself, then add the properties. After the first read, callers always
 * get the same stored object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using Foundation;
    using Foundation.Implementation;
    public class IPersistencyDeploymentToDltLogSinkMappingHelper
    {
        /// <summary>
        /// This field stays null until the first read of TypeDescriptor, then holds the built
        /// descriptor.
        /// </summary>
        private static ITypeDescriptor  _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the new descriptor in the field before filling it lets the self-add
                    // below, and any helper that reads this property back, receive this instance
                    // rather than re-entering the build.
                    _typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof(IPersistencyDeploymentToDltLogSinkMapping))
                        { XsdName = "IPersistencyDeploymentToDltLogSinkMapping"
                        , QualifiedName = "PersistencyDeploymentToDltLogSinkMapping"
                        , Description = "This meta-class represents the ability to define a mapping between the PersistencyDeployment and a DltLogSink."
                        , IsInterface = true
                        , LifeCycleStatus = "valid"
                        };
                    // The realized interfaces are this descriptor itself followed by the same
                    // twelve ancestor descriptors used by the crypto-key-slot mapping helper.
                    var TypeDescriptorsRealizedInterfaceDescriptors = _typeDescriptor.RealizedInterfaceDescriptors;
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyDeploymentToDltLogSinkMappingHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // All three properties here are references and are added in alphabetical order
                    // of member name: dltContext, logSink, persistencyDeployment. Each has a
                    // Ref-suffixed Name and XsdName but a plain member name in QualifiedName.
                    IPropertyDescriptor DltContext = _typeDescriptor.PropertyDescriptors.AddNew();
                    DltContext.Name            =                "DltContextRef";
                    DltContext.XsdName         =                "DLT-CONTEXT-REF";
                    DltContext.QualifiedName   =                "PersistencyDeploymentToDltLogSinkMapping.dltContext";
                    DltContext.Description     =                "Reference to the DltContext to which this mapping belongs.";
                    var DltContextTypeDescriptors = DltContext.TypeDescriptors;
                    // The value type is the DltContext object-reference helper's descriptor. A
                    // reference property is distinguished from a plain attribute by having this
                    // entry.
                    DltContextTypeDescriptors.Add(IDltContextObjectRefHelper.TypeDescriptor);

                    DltContext.LowerMultiplicity= 0;    
                    // With bounds of 0..1, the reference may be absent and at most one is allowed.
                    DltContext.UpperMultiplicity= 1;
    
                    DltContext.LifeCycleStatus =  "valid";
                    // The member is called logSink in QualifiedName, but Name becomes LogSinkRef
                    // and its value type is the DltLogSink object-reference descriptor.
                    IPropertyDescriptor LogSink = _typeDescriptor.PropertyDescriptors.AddNew();
                    LogSink.Name            =                "LogSinkRef";
                    LogSink.XsdName         =                "LOG-SINK-REF";
                    LogSink.QualifiedName   =                "PersistencyDeploymentToDltLogSinkMapping.logSink";
                    LogSink.Description     =                "Reference to the DltLogSink to which the PersistencyDeployment is mapped";
                    var LogSinkTypeDescriptors = LogSink.TypeDescriptors;
                    LogSinkTypeDescriptors.Add(IDltLogSinkObjectRefHelper.TypeDescriptor);

                    LogSink.LowerMultiplicity= 0;    
                    LogSink.UpperMultiplicity= 1;
    
                    LogSink.LifeCycleStatus =  "valid";
                    // This entry matches the crypto-key-slot mapping's PersistencyDeploymentRef
                    // property except for the owning class in QualifiedName.
                    IPropertyDescriptor PersistencyDeployment = _typeDescriptor.PropertyDescriptors.AddNew();
                    PersistencyDeployment.Name            =                "PersistencyDeploymentRef";
                    PersistencyDeployment.XsdName         =                "PERSISTENCY-DEPLOYMENT-REF";
                    PersistencyDeployment.QualifiedName   =                "PersistencyDeploymentToDltLogSinkMapping.persistencyDeployment";
                    PersistencyDeployment.Description     =                "This reference represents the mapped PersistencyDeployment.";
                    var PersistencyDeploymentTypeDescriptors = PersistencyDeployment.TypeDescriptors;
                    PersistencyDeploymentTypeDescriptors.Add(IPersistencyDeploymentObjectRefHelper.TypeDescriptor);

                    PersistencyDeployment.LowerMultiplicity= 0;    
                    PersistencyDeployment.UpperMultiplicity= 1;
    
                    PersistencyDeployment.LifeCycleStatus =  "valid";
                }
                // The descriptor is built once and returned on this and every later read.
                return _typeDescriptor;
            }
        }
    }
}
