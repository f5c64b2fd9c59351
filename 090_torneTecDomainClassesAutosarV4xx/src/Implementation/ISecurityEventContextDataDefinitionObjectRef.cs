/*
 * Builds and caches on first read the type descriptor for a reference interface whose target is
 * ISecurityEventContextDataDefinition. The descriptor lists itself and the object-reference base
 * interfaces, and declares one required Dest property typed by the target's descriptor. The first
 * read of this descriptor therefore also builds the definition descriptor and everything that one
 * names.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>  
    /// Implementatation class for ISecurityEventContextDataDefinitionObjectRef.
    /// interface ISecurityEventContextDataDefinitionObjectRef
    /// Interface for object reference.
    /// Valid target types are:
    ///     SecurityEventContextDataDefinition
    /// </summary>
    public class ISecurityEventContextDataDefinitionObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// returns the TypeDescriptor object for ISecurityEventContextDataDefinitionObjectRef
        ///
        /// Interface for object reference.
        /// Valid target types are:
        ///     SecurityEventContextDataDefinition
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var t = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventContextDataDefinitionObjectRef));
                    // The field is stored before filling so the self-entry below is not null, and
                    // so a nested read during the build returns this object.
                    _typeDescriptor = t;
                    t.XsdName = @"ISecurityEventContextDataDefinitionObjectRef";
                    // XsdName keeps the ObjectRef suffix, while QualifiedName uses the shorter Ref
                    // form.
                    t.QualifiedName = @"SecurityEventContextDataDefinitionRef";
                    t.Description = @"Interface for object reference. Valid target types are:     SecurityEventContextDataDefinition";
                    t.IsInterface = true;
                    t.LifeCycleStatus = @"valid";
                    t.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"Dest";
                        p.XsdName = @"DEST";
                        p.Description = @"Attribute DEST.";
                        // Typing Dest by the definition helper's descriptor is what links the
                        // reference to its target. Dest has multiplicity exactly 1, so a reference
                        // always has one target, and unlike the properties in the other
                        // descriptors it sets no QualifiedName.
                        p.TypeDescriptors.Add(ISecurityEventContextDataDefinitionHelper.TypeDescriptor);
                        p.LowerMultiplicity = 1;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the descriptor cached in the static field.
                return _typeDescriptor;
            }
        }
    } // End of ISecurityEventContextDataDefinitionObjectRefHelper class
}
