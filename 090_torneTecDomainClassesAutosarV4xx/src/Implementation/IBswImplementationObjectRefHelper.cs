/*
 * Builds and caches the metadata descriptor for IBswImplementationObjectRef, a reference interface
 * whose single property, Dest, points at the BswImplementation descriptor. The static getter
 * builds it on first read and returns the same instance afterwards.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference. Valid target types are:<br />
    ///     BswImplementation
    /// </summary>
    public class IBswImplementationObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor that describes the type IBswImplementationObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswImplementationObjectRef));
                    _typeDescriptor.XsdName = "IBswImplementationObjectRef";
                    // The qualified name uses the target class name with a "Ref" suffix rather
                    // than the "I…ObjectRef" XSD name.
                    _typeDescriptor.QualifiedName = "BswImplementationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:\r\n    BswImplementation";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The list begins with this descriptor itself, then the general reference and
                    // object interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswImplementationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {   // Adding a property
                        IPropertyDescriptor pdescr = _typeDescriptor.PropertyDescriptors.AddNew();
                        pdescr.Name = "Dest";
                        pdescr.XsdName = "DEST";
                        pdescr.Description = "Attribute DEST.";
                        // Reading IBswImplementationHelper.TypeDescriptor here builds that
                        // descriptor on its first use.
                        pdescr.TypeDescriptors.Add(IBswImplementationHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 make Dest a required single value;
                        // unlike the BswImplementation properties, it is given no QualifiedName.
                        pdescr.LowerMultiplicity = 1;
                        pdescr.UpperMultiplicity = 1;
                        pdescr.LifeCycleStatus = "valid";
                    }

                }
                return _typeDescriptor;
            }
        }
    }
}
