/*
 * Lazily builds and caches the descriptor of ISynchronousServerCallPoint. The first read sets the
 * names, description and status. It lists twelve realized interface descriptors from other
 * helpers, starting with its own and ending with the variation-point descriptor. It then adds one
 * optional property, CalledFromWithinExclusiveAreaRef, whose value type is the exclusive-area
 * nesting-order reference descriptor. Every later read hands back the same object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This type is used for the interface representation of the TypeDescriptor.
    /// </summary>
    public class ISynchronousServerCallPointHelper
    {
        /// <summary>
        /// Null before the first read of TypeDescriptor; afterwards it holds the instance returned
        /// to all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// (Static) Information about the corresponding meta-type according to the supported AUTOSAR standard version.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get 
            {
                // Only the first read enters this block; a non-null field means the descriptor is
                // complete or already under construction.
                if (_typeDescriptor == null)
                {
                    // Placed in the field before the realized interfaces are added, because the
                    // first of them reads this class's own TypeDescriptor; with the field set,
                    // that read returns this object and the list begins with itself.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISynchronousServerCallPoint));

                    // set properties
                    _typeDescriptor.XsdName = "ISynchronousServerCallPoint";
                    _typeDescriptor.QualifiedName = "SynchronousServerCallPoint";
                    _typeDescriptor.Description = @"This means that the RunnableEntity is supposed to perform a blocking wait for a response from the server.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(ISynchronousServerCallPointHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IServerCallPointHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAbstractAccessPointHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpStructureElementHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpClassifierHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAtpFeatureHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IIdentifiableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IReferrableHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IHasVariationPointHelper.TypeDescriptor);

                    // Holds each property descriptor while it is filled in; only one is added
                    // here.
                    IPropertyDescriptor propertyDescriptor;

                    // CalledFromWithinExclusiveAreaRef
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName keep the Ref suffix, while QualifiedName ends with
                    // calledFromWithinExclusiveArea and has no suffix.
                    propertyDescriptor.Name = "CalledFromWithinExclusiveAreaRef";
                    propertyDescriptor.XsdName = "CALLED-FROM-WITHIN-EXCLUSIVE-AREA-REF";
                    propertyDescriptor.QualifiedName = "SynchronousServerCallPoint.calledFromWithinExclusiveArea";
                    // The following line types the property's value by the nesting-order reference
                    // helper's descriptor, which that helper builds on its own first read.
                    propertyDescriptor.Description = @"This indicates that the call point is located at the deepest level inside one or more ExclusiveAreas that are nested in the given order.";
                    ((ICollection<ITypeDescriptor>)propertyDescriptor.TypeDescriptors).Add(IExclusiveAreaNestingOrderObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1 means the reference may be absent and never appears more
                    // than once.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                // Returns the cached descriptor on every read, including the nested self-read
                // during the build.
                return _typeDescriptor;
            }
        }
    }
}
