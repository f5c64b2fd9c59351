/*
 * Lazily builds and caches the ITypeDescriptor for the IArtifactLocator interface. It names the
 * interface, lists the six interface descriptors it realizes, its own included, and adds two
 * optional single-valued properties: a reference to an identifiable model element and a Uri value.
 * The first read of TypeDescriptor does the work, and later reads return the cached instance.
 * Reading other helpers' TypeDescriptor properties during the build triggers their own lazy
 * construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the IArtifactLocator interface.
    /// </summary>
    public class IArtifactLocatorHelper
    {
        /// <summary>
        /// Null until first access. After that it holds the one shared descriptor for this
        /// interface.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the IArtifactLocator interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is filled, so that the
                    // self-reference below finds a non-null cache and does not rebuild.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IArtifactLocator));
                    _typeDescriptor.XsdName = "IArtifactLocator";
                    _typeDescriptor.QualifiedName = "ArtifactLocator";
                    _typeDescriptor.Description = "This meta-class has the ability to define the location of an artifact that is represented by a model element, e.g. Executable.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Resolves to the instance being built, so the interface appears first in its
                    // own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries list the inherited interfaces, ending with the
                    // foundation-level IAutosarObjectHelper descriptor, which is referenced by its
                    // full namespace.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "RepresentedModelElementRef";
                        prototype.XsdName = "REPRESENTED-MODEL-ELEMENT-REF";
                        prototype.QualifiedName = "ArtifactLocator.representedModelElement";
                        prototype.Description = "This reference identifies the model element that is represented by the artifact.";
                        prototype.TypeDescriptors.Add(IIdentifiableObjectRefHelper.TypeDescriptor);
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        // Unlike RepresentedModelElementRef, Uri gets no element type descriptor
                        // from this code.
                        prototype.Name = "Uri";
                        prototype.XsdName = "URI";
                        prototype.QualifiedName = "ArtifactLocator.uri";
                        prototype.Description = "This attribute describes the location of the artifact.";
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
