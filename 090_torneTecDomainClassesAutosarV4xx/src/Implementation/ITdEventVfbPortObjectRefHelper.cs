/*
 * Lazily creates and caches the descriptor for ITdEventVfbPortObjectRef, an object-reference
 * interface that realizes the generic reference interfaces. The descriptor has one required
 * property, Dest, whose value may be any of four timing-event target types. Reading this getter
 * also builds the four target descriptors.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITdEventVfbPortObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification = "Provide complete metadata information about the type.")]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;

                    // The field is set before the lists are filled, so the self-reference that
                    // follows returns this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor
                        (typeof(ITdEventVfbPortObjectRef));
                    _typeDescriptor.XsdName = "ITdEventVfbPortObjectRef";
                    _typeDescriptor.QualifiedName = "TdEventVfbPortRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TdEventModeDeclaration     TdEventOperation     TdEventTrigger     TdEventVariableDataPrototype";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Unlike the event helpers, this type realizes the reference interfaces
                    // IAutosarObjectRef and IRef rather than the identifiable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Each added descriptor is one permitted target kind for Dest. Adding a new
                    // valid target means appending its helper's TypeDescriptor here.
                    propertyDescriptor.TypeDescriptors.Add(ITdEventModeDeclarationHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ITdEventOperationHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ITdEventTriggerHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ITdEventVariableDataPrototypeHelper.TypeDescriptor);
                    // Both bounds are 1, so exactly one Dest is expected. This is the only
                    // required property in this group of helpers.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
