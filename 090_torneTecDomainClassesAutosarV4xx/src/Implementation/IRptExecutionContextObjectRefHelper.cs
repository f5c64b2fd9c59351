/*
 * Lazily builds the descriptor for the reference type that points at an RPT execution context. It
 * realizes itself together with the object reference, plain reference and AUTOSAR object
 * interfaces. It declares a single required Dest property typed by the execution context
 * descriptor. The event descriptor's ExecutionContextRefs list uses this type to reach
 * IRptExecutionContext.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    /// <summary>
    /// Generated class for convenient access to type descriptor.
    /// </summary>
    public class IRptExecutionContextObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; afterwards it holds the instance that is
        /// shared by all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor of the corresponding class type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null) {
            _typeDescriptor = new TypeDescriptor(typeof(IRptExecutionContextObjectRef));
            _typeDescriptor.XsdName = "IRptExecutionContextObjectRef";
            // The qualified name ends in Ref while the XSD name ends in ObjectRef, so the two
            // names do not follow the same suffix.
            _typeDescriptor.QualifiedName = "RptExecutionContextRef";
            _typeDescriptor.Description = "Interface for object reference. Valid target types are:     RptExecutionContext";
            _typeDescriptor.IsInterface = true;
            _typeDescriptor.LifeCycleStatus = "valid";
            
            // Re-enters the getter, which returns the already assigned field, so the descriptor
            // lists itself as a realized interface.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            IPropertyDescriptor propertyDescriptor;
            propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // Dest is given a name, XSD name and description but, unlike the other properties in
            // these helpers, no qualified name.
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // Reading the execution context helper builds its descriptor if needed. That build
            // declares no properties, so it does not lead back here.
            propertyDescriptor.TypeDescriptors.Add(IRptExecutionContextHelper.TypeDescriptor);
            // With both bounds set to 1, Dest must appear exactly once, which makes it the only
            // required property in these descriptors.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
