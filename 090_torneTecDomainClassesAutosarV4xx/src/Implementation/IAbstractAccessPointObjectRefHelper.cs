/*
 * Lazily builds the cached metadata for IAbstractAccessPointObjectRef, a reference type whose
 * single property Dest may point at one of several access-point kinds. On first access the getter
 * fills in names and a multi-line description, then adds four realized-interface entries beginning
 * with itself. It then adds Dest with nine allowed target type descriptors taken from the matching
 * helpers. Later accesses skip all of this and return the stored object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:
    ///   AsynchronousServerCallPoint
    ///   AsynchronousServerCallResultPoint
    ///   ExternalTriggeringPointIdent
    ///   InternalTriggeringPoint
    ///   ModeAccessPointIdent
    ///   ModeSwitchPoint
    ///   ParameterAccess
    ///   SynchronousServerCallPoint
    ///   VariableAccess
    ///
    /// AUTOSAR type: iso:AbstractAccessPointRef
    /// </summary>
    public class IAbstractAccessPointObjectRefHelper
    {
        /// <summary>
        /// Shared by all callers; filled once by the getter and never replaced in this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta descriptor for the <see cref="IAbstractAccessPointObjectRef"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-reference at the top of the realized-interface
                    // list resolves to this object rather than re-entering construction.
                    _typeDescriptor = new TypeDescriptor(typeof (IAbstractAccessPointObjectRef));
                    _typeDescriptor.XsdName = @"IAbstractAccessPointObjectRef";
                    _typeDescriptor.QualifiedName = @"AbstractAccessPointRef";
                    // Verbatim string: the line breaks and leading spaces inside it become part of
                    // the stored description text.
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:
    AsynchronousServerCallPoint
    AsynchronousServerCallResultPoint
    ExternalTriggeringPointIdent
    InternalTriggeringPoint
    ModeAccessPointIdent
    ModeSwitchPoint
    ParameterAccess
    SynchronousServerCallPoint
    VariableAccess";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Dest is the only property described here; unlike the properties in the
                        // neighbouring helpers, no QualifiedName is set on it.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"Dest";
                        propertyDescriptor.XsdName = @"DEST";
                        propertyDescriptor.Description = @"Attribute DEST.";
                        // Each allowed target kind is registered by reading that helper's
                        // TypeDescriptor at this point; the nine entries follow the same order as
                        // the target list in the description.
                        propertyDescriptor.TypeDescriptors.Add(IAsynchronousServerCallPointHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IAsynchronousServerCallResultPointHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IExternalTriggeringPointIdentHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IInternalTriggeringPointHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IModeAccessPointIdentHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IModeSwitchPointHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IParameterAccessHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(ISynchronousServerCallPointHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IVariableAccessHelper.TypeDescriptor);
                        // 1..1 makes Dest mandatory and single, so a reference names exactly one
                        // target.
                        propertyDescriptor.LowerMultiplicity = (int?)1;
                        propertyDescriptor.UpperMultiplicity = (int?)1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
