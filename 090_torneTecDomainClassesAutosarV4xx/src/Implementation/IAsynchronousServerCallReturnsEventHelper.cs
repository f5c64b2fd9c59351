/*
 * Lazily builds the type descriptor for the interface of the event raised when an asynchronous
 * server call finishes. On first read it stores a new descriptor in the static field, then records
 * names, description and the interface flag. It appends, in a fixed order, the descriptors of each
 * interface it realizes, including itself first. It adds one optional EVENT-SOURCE-REF property
 * whose type comes from IAsynchronousServerCallResultPointObjectRefHelper. Later reads skip all of
 * this and return the cached instance.
 */
using l = System.Collections.Generic;
using n = torneTec.DomainClasses.Autosar.Foundation;
using x = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor extensions for interface <see cref="IAsynchronousServerCallReturnsEvent" />.
    /// </summary>
    public class IAsynchronousServerCallReturnsEventHelper
    {
        private static n.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the element type descriptor for interface <see cref="IAsynchronousServerCallReturnsEvent" />.
        /// </summary>
        public static n.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check is the only guard, so the build runs once per process as long as
                // the field stays set.
                if (_typeDescriptor is null)
                {
                    // The field is set before other helpers are called; a reentrant read of this
                    // getter then returns this object instead of recursing.
                    _typeDescriptor = new x.TypeDescriptor(typeof(IAsynchronousServerCallReturnsEvent));
                    _typeDescriptor.XsdName = "IAsynchronousServerCallReturnsEvent";
                    _typeDescriptor.QualifiedName = "AsynchronousServerCallReturnsEvent";
                    _typeDescriptor.Description = @"This event is raised when an asynchronous server call is finished.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter returns the descriptor already stored above, putting the
                    // descriptor itself at the head of the realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each further entry is fetched from its helper, and each helper lazily builds
                    // its own descriptor the first time it is read.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // Braces keep o local to this single property definition.
                        n.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                        o.Name = "EventSourceRef";
                        o.XsdName = "EVENT-SOURCE-REF";
                        o.QualifiedName = "AsynchronousServerCallReturnsEvent.eventSource";
                        o.Description = @"The referenced AsynchronousServerCallResultPoint raises this AsynchronousServerCallReturnsEvent when the asynchronous server call returns.";
                        // The event source is typed as a reference to a result point, obtained
                        // from the reference helper rather than the result point helper.
                        o.TypeDescriptors.Add(IAsynchronousServerCallResultPointObjectRefHelper.TypeDescriptor);
                        // With 0..1 bounds the event source may be absent but never appears more
                        // than once.
                        o.LowerMultiplicity = 0;
                        o.UpperMultiplicity = 1;
                        o.LifeCycleStatus = "valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
