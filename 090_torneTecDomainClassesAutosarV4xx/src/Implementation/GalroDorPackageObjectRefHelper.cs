/*
 * Lazily builds one shared type descriptor for GalroDorPackageObjectRef, an interface-style
 * reference type with a single required Dest property that targets the package descriptor. The
 * first read of TypeDescriptor fills the static field, links the interfaces it realizes and adds
 * Dest. Every later read returns that same object.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Builds the type descriptor for GalroDorPackageObjectRef once, on first access, and hands back the
    /// same instance on every later read.
    /// </summary>
    public class GalroDorPackageObjectRefHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read, then holds the one instance that every caller
        /// receives.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before any other descriptor is read. The self-reference
                    // below, and any helper that reads this one back during its own setup,
                    // therefore get this instance instead of starting a second build.
                    _typeDescriptor = (torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor)new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.GalroDorPackageObjectRef));
                    _typeDescriptor.XsdName = "GalroDorPackageObjectRef";
                    _typeDescriptor.QualifiedName = "ArPackageRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:\n    ArPackage";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the descriptor among its own realized interfaces, and this read
                    // returns the half-built instance from the field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        var td = _typeDescriptor.PropertyDescriptors.AddNew();
                        td.Name = "Dest";
                        td.XsdName = "DEST";
                        td.Description = "Attribute DEST.";
                        td.TypeDescriptors.Add(GalroDorPackageHelper.TypeDescriptor);
                        // Lower and upper multiplicity of 1 make Dest required and single-valued,
                        // so there is exactly one package target.
                        td.LowerMultiplicity = 1;
                        td.UpperMultiplicity = 1;
                        td.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
