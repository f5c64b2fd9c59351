/*
 * Lazily builds and caches the type descriptor for the PersistencyFileElement interface. The
 * descriptor lists seven realized interfaces, starting with itself and including
 * IPersistencyInterfaceElement, followed by two optional attributes, ContentUri and FileName. As
 * in the other helpers, the static field is set before the lists are filled, so the self-reference
 * in the realized-interface list resolves to the instance being built. Later reads return that
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using Foundation;
    using Foundation.Implementation;
    public class IPersistencyFileElementHelper
    {
        private static ITypeDescriptor  _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field here, before the lists are filled, is what stops the
                    // self-add from re-entering this block.
                    _typeDescriptor = (ITypeDescriptor)new TypeDescriptor(typeof(IPersistencyFileElement))
                        { XsdName = "IPersistencyFileElement"
                        , QualifiedName = "PersistencyFileElement"
                        , Description = "This meta-class has the ability to represent a file at design time such that it is possible to configure the behavior for accessing the represented file at run-time."
                        , IsInterface = true
                        , LifeCycleStatus = "valid"
                        };
                    // The realized interfaces are this type first, then
                    // IPersistencyInterfaceElement and the identifiable and referrable chain down
                    // to IAutosarObject, seven entries in all.
                    var TypeDescriptorsRealizedInterfaceDescriptors = _typeDescriptor.RealizedInterfaceDescriptors;
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyFileElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IPersistencyInterfaceElementHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    TypeDescriptorsRealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The two attributes are added in alphabetical order (contentUri, fileName).
                    // Neither gets a value-type entry, unlike the reference properties in the
                    // mapping helpers.
                    IPropertyDescriptor ContentUri = _typeDescriptor.PropertyDescriptors.AddNew();
                    ContentUri.Name            =                "ContentUri";
                    ContentUri.XsdName         =                "CONTENT-URI";
                    ContentUri.QualifiedName   =                "PersistencyFileElement.contentUri";
                    ContentUri.Description     =                "This attribute represents the URI that identifies the initial content of the PersistencyFile.";
                    // Bounds of 0..1 make the initial-content URI optional, with at most one per
                    // element.
                    ContentUri.LowerMultiplicity= 0;    
                    ContentUri.UpperMultiplicity= 1;
    
                    ContentUri.LifeCycleStatus =  "valid";
                    // The property layout matches IPersistencyFileHelper, but the qualified names
                    // are prefixed PersistencyFileElement, so the two descriptors' properties do
                    // not collide by QualifiedName.
                    IPropertyDescriptor FileName = _typeDescriptor.PropertyDescriptors.AddNew();
                    FileName.Name            =                "FileName";
                    FileName.XsdName         =                "FILE-NAME";
                    FileName.QualifiedName   =                "PersistencyFileElement.fileName";
                    FileName.Description     =                "This attribute holds the filename part of the storage location, e.g. file on the file system.";
                    FileName.LowerMultiplicity= 0;    
                    FileName.UpperMultiplicity= 1;
    
                    FileName.LifeCycleStatus =  "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
