/*
 * Lazily builds and caches the descriptor for IEcucReferenceDef, the definition of a reference
 * between parameter containers. It realizes eleven interfaces, itself first and the base object
 * interface last. It declares one optional DestinationRef property typed by the
 * container-definition reference helper. Each realized-interface line reads another helper's
 * TypeDescriptor, so the first access here may build a chain of other descriptors before this one
 * is returned.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using IAutosarObjectRefHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper;
using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides the properties of the IEcucReferenceDef type.
    /// </summary>
    public class IEcucReferenceDefHelper
    {
        /// <summary>
        /// Null until first use; afterwards it holds the shared descriptor for this type.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        /// <summary>
        /// Gets the property information for the type IEcucReferenceDef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            [DebuggerStepThrough()]
            get
            {
                // Guards the one-time build; later calls go straight to the return.
                if (_typeDescriptor is null)
                {
                    // Must be assigned before the self-entry below. If that order changed, the
                    // self-reference would find the field null and start a new build from inside
                    // this one, without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucReferenceDef));
                    _typeDescriptor.XsdName = @"IEcucReferenceDef";
                    _typeDescriptor.QualifiedName = @"EcucReferenceDef";
                    _typeDescriptor.Description = @"Specify references within the ECU Configuration Description between parameter containers.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-entry: resolves to the object stored above, not a fresh one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucReferenceDefHelper.TypeDescriptor);
                    // Each of the following ten reads may trigger that helper's first build. How
                    // much work this first access does therefore depends on which helpers were
                    // already used.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region DestinationRef

                    IPropertyDescriptor DestinationRefPropertyDescriptor;
                    DestinationRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    DestinationRefPropertyDescriptor.Name = @"DestinationRef";
                    DestinationRefPropertyDescriptor.XsdName = @"DESTINATION-REF";
                    DestinationRefPropertyDescriptor.QualifiedName = @"EcucReferenceDef.destination";
                    DestinationRefPropertyDescriptor.Description = @"Exactly one reference to a parameter container is allowed as destination.";
                    // The destination is given through the container-definition reference type, so
                    // DestinationRef points at a container definition.
                    DestinationRefPropertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerDefObjectRefHelper.TypeDescriptor);
                    // 0..1: the reference definition may leave DestinationRef out and holds at
                    // most one.
                    DestinationRefPropertyDescriptor.LowerMultiplicity = 0;
                    DestinationRefPropertyDescriptor.UpperMultiplicity = 1;
                    DestinationRefPropertyDescriptor.LifeCycleStatus = @"valid";
                    #endregion

                }

                // Returned on each call; it is the same object after the first build.
                return _typeDescriptor;
            }
        }
    }
}
