/*
 * Lazily builds and caches the type descriptor for IDiagnosticSovdUpdate. It records the type's
 * names, description, recommended package and "candidate" life-cycle status. It then lists twelve
 * realized interface descriptors, itself included, and declares no property descriptors of its
 * own. All reads after the first get the same object back.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using CM = torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for IDiagnosticSovdUpdate
    /// </summary>
    public class IDiagnosticSovdUpdateHelper
    {
        /// <summary>
        /// Creats and returns the Type Descriptor for IDiagnosticSovdUpdate
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while the field is null; after that, the field
                // keeps the first object.
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what lets the self-reference below end: the
                    // nested getter read sees a non-null value and returns it.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSovdUpdate));
                    _typeDescriptor.XsdName = "IDiagnosticSovdUpdate";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdUpdate";
                    _typeDescriptor.Description = "This meta-class represents a \"Update\" SOVD service instance.";
                    _typeDescriptor.IsInterface = true;
                    // The recommended package here differs from the one the port interface
                    // descriptors use.
                    _typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
                    _typeDescriptor.LifeCycleStatus = "candidate";


                    // The self-reference puts this descriptor first in its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdUpdateHelper.TypeDescriptor);
                    // The remaining entries come from the other helpers' TypeDescriptor
                    // properties, in the order written.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
