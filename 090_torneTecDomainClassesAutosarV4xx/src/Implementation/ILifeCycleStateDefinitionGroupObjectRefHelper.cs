/*
 * Lazily builds and caches the metadata for the reference type that points at a
 * LifeCycleStateDefinitionGroup, which LifeCycleInfoSet uses for its required group reference. The
 * descriptor realizes its own descriptor plus the object-reference, reference and AutosarObject
 * descriptors. It declares one property, Dest, typed by the group descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface type LifeCycleStateDefinitionGroupRef.
    /// </summary>
    public class ILifeCycleStateDefinitionGroupObjectRefHelper {
        /// <summary>
        /// the type descriptor of this interface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the TypeDescriptor for interface LifeCycleStateDefinitionGroupRef
        /// </summary>
        /// <value>
        /// type descriptor of LifeCycleStateDefinitionGroupRef
        /// </value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // The field is set first, so the self-read in the realized-interface list returns
                // this object rather than starting over.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(ILifeCycleStateDefinitionGroupObjectRef));
                    _typeDescriptor.XsdName = @"ILifeCycleStateDefinitionGroupObjectRef";
                    // The qualified name is LifeCycleStateDefinitionGroupRef, while XsdName keeps
                    // the C# interface name ILifeCycleStateDefinitionGroupObjectRef.
                    _typeDescriptor.QualifiedName = @"LifeCycleStateDefinitionGroupRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     LifeCycleStateDefinitionGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleStateDefinitionGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    #region property Dest

                    var IlifeCycleStateDefinitionRefGroup_DEST = _typeDescriptor.PropertyDescriptors.AddNew();
                    IlifeCycleStateDefinitionRefGroup_DEST.Name = @"Dest";
                    IlifeCycleStateDefinitionRefGroup_DEST.XsdName = @"DEST";
                    IlifeCycleStateDefinitionRefGroup_DEST.Description = @"Attribute DEST.";
                    // Dest is typed by the group descriptor itself. The first read of this getter
                    // therefore also builds ILifeCycleStateDefinitionGroupHelper's descriptor and,
                    // through it, ILifeCycleStateHelper's.
                    IlifeCycleStateDefinitionRefGroup_DEST.TypeDescriptors.Add(ILifeCycleStateDefinitionGroupHelper.TypeDescriptor);
                    // 1..1: a reference holds exactly one target.
                    IlifeCycleStateDefinitionRefGroup_DEST.LowerMultiplicity = 1;
                    IlifeCycleStateDefinitionRefGroup_DEST.UpperMultiplicity = 1;
                    IlifeCycleStateDefinitionRefGroup_DEST.LifeCycleStatus = @"valid";
                    #endregion


                }
                // Later reads get this same cached object.
                return _typeDescriptor;
            }
        }
    }
}
