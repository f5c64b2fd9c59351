/*
 * Lazily creates and caches the metadata for LifeCycleStateDefinitionGroup, the element that lists
 * the states of one life cycle. The getter records twelve realized interface descriptors, its own
 * first. It also records one list property, LcStates, typed by the LifeCycleState descriptor.
 * LifeCycleInfoSet reaches this descriptor through the group reference's Dest property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface type LifeCycleStateDefinitionGroup.
    /// </summary>
    public class ILifeCycleStateDefinitionGroupHelper {
        /// <summary>
        /// the type descriptor of this interface
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the TypeDescriptor for interface LifeCycleStateDefinitionGroup
        /// </summary>
        /// <value>
        /// type descriptor of  LifeCycleStateDefinitionGroup
        /// </value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                // Setting the field before the realized-interface list is built means the
                // self-reference below returns this same object and does not rebuild it.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(ILifeCycleStateDefinitionGroup));
                    _typeDescriptor.XsdName = @"ILifeCycleStateDefinitionGroup";
                    _typeDescriptor.QualifiedName = @"LifeCycleStateDefinitionGroup";
                    _typeDescriptor.Description = @"This meta class represents the ability to define the states and properties of one particular life cycle.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleStateDefinitionGroupHelper.TypeDescriptor);
                    // Each realized descriptor is read from its own helper, so the first access
                    // here may build those helpers as well; descriptors already cached there are
                    // reused.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    #region property LcStates

                    var LifeCycleStateDefinitionGroup_LC_STATE = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The plural Name and XsdName (LcStates, LC-STATES) map to the singular
                    // qualified name lcState.
                    LifeCycleStateDefinitionGroup_LC_STATE.Name = @"LcStates";
                    LifeCycleStateDefinitionGroup_LC_STATE.XsdName = @"LC-STATES";
                    LifeCycleStateDefinitionGroup_LC_STATE.QualifiedName = @"LifeCycleStateDefinitionGroup.lcState";
                    LifeCycleStateDefinitionGroup_LC_STATE.Description = @"Describes a single life cycle state of this life cycle state definition group.";
                    // Reading ILifeCycleStateHelper here builds the LifeCycleState descriptor,
                    // which has realized interfaces but no properties, so the chain of builds ends
                    // there.
                    LifeCycleStateDefinitionGroup_LC_STATE.TypeDescriptors.Add(ILifeCycleStateHelper.TypeDescriptor);
                    LifeCycleStateDefinitionGroup_LC_STATE.LowerMultiplicity = 0;
                    // 0..Int32.MaxValue: a group may define no states or any number of them.
                    LifeCycleStateDefinitionGroup_LC_STATE.UpperMultiplicity = Int32.MaxValue;
                    LifeCycleStateDefinitionGroup_LC_STATE.LifeCycleStatus = @"valid";
                    #endregion


                }
                // The shared cached descriptor is returned.
                return _typeDescriptor;
            }
        }
    }
}
