/*
 * Lazily builds the metadata for IAppliedStandardObjectRef, a reference interface whose only valid
 * target is AppliedStandard. It realizes the reference base interfaces and declares one required
 * Dest property. Dest is typed by the descriptor from IAppliedStandardHelper, so reading this
 * descriptor also builds that one if it does not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.NamingRules", "SA1302:InterfaceNamesMustBeginWithI", Justification = "Contracts are not allowed by the DAP domain customizer.")]
    public class IAppliedStandardObjectRefHelper
    {
        /// <summary>
        /// Description should only be updated on regeneration of the code.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>TypeDescriptor for interface IAppliedStandardObjectRef.</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IAppliedStandardObjectRef));
                    _typeDescriptor.XsdName = "IAppliedStandardObjectRef";
                    // The qualified name here is AppliedStandardRef, which differs from the
                    // XsdName set above.
                    _typeDescriptor.QualifiedName = "AppliedStandardRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     AppliedStandard";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-read returns the descriptor under construction because the field
                    // was set first. The three reference and object bases follow in order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        // This links Dest to the AppliedStandard descriptor. The first time this
                        // block runs, the read triggers that helper's lazy build.
                        propertyDescriptor.TypeDescriptors.Add(IAppliedStandardHelper.TypeDescriptor);
                        // Lower and upper are both 1, so every reference must carry exactly one
                        // destination.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
