/*
 * Builds the descriptor for IComEventGrantDesign once and caches it. Both the type and its single
 * EventIref property carry the life-cycle status candidate rather than valid. Its realized
 * interfaces are itself, then two grant-design descriptors, then the shared ancestor chain from
 * GalroDorElementHelper to IHasVariationPointHelper.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{    
    /// <summary>
    /// This meta-class represents the ability to define a Grant for a ServiceInterface.event.
    /// </summary>
    public class IComEventGrantDesignHelper
    {
        /// <summary>
        /// Null until the first read. After that it holds the shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Type descriptor for type IComEventGrantDesign.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before other helpers are read, so a re-entrant read
                    // returns this instance instead of starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IComEventGrantDesign));
                    _typeDescriptor.XsdName = "IComEventGrantDesign";
                    _typeDescriptor.QualifiedName = "ComEventGrantDesign";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for a ServiceInterface.event.";
                    _typeDescriptor.IsInterface = true;
                    // The status here is candidate, unlike the valid status on the other
                    // descriptors. The EventIref property repeats this status, and its description
                    // text flags it as well.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    // IComGrantDesignHelper and IGrantDesignHelper are read first, so their builds
                    // run before the ancestor descriptors are added.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IComGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "EventIref";
                    propertyDescriptor1.XsdName = "EVENT-IREF";
                    propertyDescriptor1.QualifiedName = "ComEventGrantDesign.event";
                    propertyDescriptor1.Description = "This reference represents the affected event. [LifeCycleStatus = CANDIDATE!!!]";
                    // The event is reached through the instance-ref descriptor from
                    // IEventInExecutableInstanceRefHelper. Bounds of 0 and 1 make it optional and
                    // single.
                    propertyDescriptor1.TypeDescriptors.Add(IEventInExecutableInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "candidate";
                }
                // Every caller receives the same cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
