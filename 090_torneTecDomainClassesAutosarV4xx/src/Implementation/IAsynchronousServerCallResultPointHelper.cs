/*
 * Lazily builds and caches the type descriptor for the interface of a point through which a
 * runnable entity fetches the result of an asynchronous server call. The first read creates the
 * descriptor and stores it in the static field before anything else is touched. It then fills in
 * names, description and interface flag. Next it appends the descriptors of every interface it
 * realizes, starting with itself. Finally it adds one optional reference property whose type is
 * taken from IAsynchronousServerCallPointObjectRefHelper, which the caller builds on demand.
 */
using l = System.Collections.Generic;
using n = torneTec.DomainClasses.Autosar.Foundation;
using x = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor extensions for interface <see cref="IAsynchronousServerCallResultPoint" />.
    /// </summary>
    public class IAsynchronousServerCallResultPointHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then reused for every later read.
        /// </summary>
        private static n.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the element type descriptor for interface <see cref="IAsynchronousServerCallResultPoint" />.
        /// </summary>
        public static n.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Storing the new object first matters: the self-reference and any helper that
                    // reads this getter again during the build receive this same instance.
                    _typeDescriptor = new x.TypeDescriptor(typeof(IAsynchronousServerCallResultPoint));
                    _typeDescriptor.XsdName = "IAsynchronousServerCallResultPoint";
                    _typeDescriptor.QualifiedName = "AsynchronousServerCallResultPoint";
                    _typeDescriptor.Description = @"If a RunnableEntity owns a AsynchronousServerCallResultPoint it is entitled to get the result of the referenced AsynchronousServerCallPoint. If it is associated with AsynchronousServerCallReturnsEvent, this RTEEvent notifies the completion of the required ClientServerOperation or a timeout. The occurrence of this event can either unblock a WaitPoint or can lead to the invocation of a RunnableEntity.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This returns the half-built descriptor already in the field, so the
                    // descriptor lists itself as the first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The remaining entries are fetched from their own helpers, each of which
                    // builds its descriptor on first use. The chain of realized interfaces is
                    // added in the order written here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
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
                        // The surrounding braces scope the local o, so each property block can
                        // reuse the same name.
                        n.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                        o.Name = "AsynchronousServerCallPointRef";
                        o.XsdName = "ASYNCHRONOUS-SERVER-CALL-POINT-REF";
                        o.QualifiedName = "AsynchronousServerCallResultPoint.asynchronousServerCallPoint";
                        o.Description = @"The referenced Asynchronous Server Call Point defines the asynchronous server call from which the results are returned.";
                        // The property's target is the reference type, not the call point itself,
                        // so the value stored here is a reference object.
                        o.TypeDescriptors.Add(IAsynchronousServerCallPointObjectRefHelper.TypeDescriptor);
                        // Bounds 0..1 make the reference optional but single.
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
