/*
 * Builds the shared metadata record for the IAtpInstanceRef interface on first read and caches it
 * for later reads. The record holds its names, description, interface flag, status and realized
 * interfaces. Unlike the feature-object reference descriptor, it defines no property descriptors
 * of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IAtpInstanceRefHelper
    {
        private static ITypeDescriptor _typeDescriptor =  null;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (object.ReferenceEquals(_typeDescriptor, null))
                {
                    // Assigned before the realized list is filled, so the self-reference on the
                    // first entry returns this object instead of recursing.
                    _typeDescriptor  = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IAtpInstanceRef));
                   _typeDescriptor.XsdName = @"IAtpInstanceRef";
                   _typeDescriptor.QualifiedName = @"AtpInstanceRef";
                   _typeDescriptor.Description = @"An M0 instance of a classifier may be represented as a tree rooted at that instance, where under each node come the sub-trees representing the instances which act as features under that node. An instance ref specifies a navigation path from any M0 tree-instance of the base (which is a classifier) to a leaf (which is an instance of the target).";
                   _typeDescriptor.IsInterface = true;
                   _typeDescriptor.LifeCycleStatus = @"valid";
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpInstanceRefHelper.TypeDescriptor);
                   // Realizes only itself and the Foundation base, with no reference interfaces in
                   // between.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
