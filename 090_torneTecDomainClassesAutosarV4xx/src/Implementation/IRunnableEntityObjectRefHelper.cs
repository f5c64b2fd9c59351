/*
 * Builds once, on first read, and caches the descriptor for a reference object whose target is a
 * runnable entity. The descriptor lists itself and three reference and object base interfaces as
 * realized, and has one required Dest property typed by the runnable-entity descriptor.
 */
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation	Interface for object reference. Valid target types are:     RunnableEntity
    /// </summary>
    public class IRunnableEntityObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Interface for object reference. Valid target types are:     RunnableEntity
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IRunnableEntityObjectRef));
                    _typeDescriptor.XsdName = "IRunnableEntityObjectRef";
                    _typeDescriptor.QualifiedName = "RunnableEntityRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     RunnableEntity";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so this self-read returns the same
                    // instance and does not recurse.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest must appear exactly once: its lower and upper multiplicity are both 1,
                    // making it the only property among these helpers with a lower bound above
                    // zero. Reading its element type builds the full runnable-entity descriptor if
                    // that has not happened yet. Unlike the other properties, no QualifiedName is
                    // set here.
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    propertyDescriptor.TypeDescriptors.Add(IRunnableEntityHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
