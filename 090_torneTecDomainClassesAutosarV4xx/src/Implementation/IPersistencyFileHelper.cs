/*
 * Lazily builds and caches the type descriptor for the PersistencyFile interface, which realizes
 * IPersistencyDeploymentElement plus the identifiable and referrable chain, seven entries
 * including itself. It defines the same two optional attributes as the PersistencyFileElement
 * descriptor, ContentUri and FileName, each with qualified names under PersistencyFile. The
 * field-first assignment again lets the self-entry in the realized-interface list resolve to the
 * descriptor under construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using Foundation;
    using Foundation.Implementation;
    public class IPersistencyFileHelper
    {
        private static ITypeDescriptor  _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The new descriptor goes into the static field before the lists below read
                    // TypeDescriptor, so that read returns it without rebuilding.
                    _typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof(IPersistencyFile))
                        { XsdName = "IPersistencyFile"
                        , QualifiedName = "PersistencyFile"
                        , Description = "This meta-class represents the model of a file as part of the persistency on deployment level."
                        , IsInterface = true
                        , LifeCycleStatus = "valid"
                        };
                    var TypeDescriptorsRealizedInterfaceDescriptors = _typeDescriptor.RealizedInterfaceDescriptors;
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyFileHelper.TypeDescriptor);
                    // This line is where the type differs from PersistencyFileElement: it realizes
                    // the deployment-element descriptor rather than the interface-element one.
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Both attributes are 0..1 and have no TypeDescriptors entry. ContentUri comes
                    // before FileName, in alphabetical order of member name.
                    IPropertyDescriptor ContentUri = _typeDescriptor.PropertyDescriptors.AddNew();
                    ContentUri.Name            =                "ContentUri";
                    ContentUri.XsdName         =                "CONTENT-URI";
                    ContentUri.QualifiedName   =                "PersistencyFile.contentUri";
                    ContentUri.Description     =                "This attribute represents the URI that identifies the initial content of the PersistencyFile.";
                    ContentUri.LowerMultiplicity= 0;    
                    ContentUri.UpperMultiplicity= 1;
    
                    ContentUri.LifeCycleStatus =  "valid";
                    IPropertyDescriptor FileName = _typeDescriptor.PropertyDescriptors.AddNew();
                    FileName.Name            =                "FileName";
                    FileName.XsdName         =                "FILE-NAME";
                    // Only QualifiedName and the description text differ from the FileName
                    // property in IPersistencyFileElementHelper. Name and XsdName are identical.
                    FileName.QualifiedName   =                "PersistencyFile.fileName";
                    FileName.Description     =                "This attribute holds filename part of the storage location for the PersistencyFile, e.g. file on the file system.";
                    FileName.LowerMultiplicity= 0;    
                    FileName.UpperMultiplicity= 1;
    
                    FileName.LifeCycleStatus =  "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
