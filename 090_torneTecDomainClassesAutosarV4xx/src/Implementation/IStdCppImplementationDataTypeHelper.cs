/*
 * Builds and caches the descriptor for the standard-library C++ implementation data type interface
 * on the first read of TypeDescriptor. This descriptor declares no properties of its own. Its
 * content is a recommended package plus a long list of realized interfaces, each taken from
 * another helper's cached TypeDescriptor. So the first read triggers construction of each of those
 * descriptors that has not been built yet, while later reads just return the field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStdCppImplementationDataTypeHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what lets the self-reference below return this
                    // instance instead of re-entering the getter.
                    _typeDescriptor = new TypeDescriptor(typeof(IStdCppImplementationDataType));
                    _typeDescriptor.XsdName = "IStdCppImplementationDataType";
                    _typeDescriptor.QualifiedName = @"StdCppImplementationDataType";
                    _typeDescriptor.Description = "This meta-class represents the way to specify a data type definition that is taken as the basis for a C++ language binding to a C++ Standard Library feature.";
                    _typeDescriptor.IsInterface = true;
                    // Among the helpers shown here, only this one sets RecommendedPackage.
                    _typeDescriptor.RecommendedPackage = @"CppImplementationDataTypes";
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The descriptor registers itself as its first realized interface. This works
                    // because the field is already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each realized interface is added directly here, not resolved through the
                    // parent helper's own list. Each Add call forces that helper's descriptor to
                    // be built on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractImplementationDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICppImplementationDataTypeContextTargetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    // IAutosarObjectHelper closes the list, as it does in every helper in this
                    // document.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }

                return _typeDescriptor;
            }
        }
    }
}
