/*
 * Builds the type descriptor for IImpositionTimeObjectRef the first time it is read, and returns
 * that same instance on every later read. The getter first stores a new descriptor in the static
 * field. It then fills in the names, the realized interface descriptors and one property
 * descriptor, Dest. Reading another helper's TypeDescriptor runs that helper's own lazy setup the
 * first time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IImpositionTimeObjectRef.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IImpositionTimeObjectRef.
    /// </remarks>
    public class IImpositionTimeObjectRefHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the one descriptor that every
        /// caller receives.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before anything else, so that the self-reference below
                    // finds it non-null and gets this partly built instance instead of re-entering
                    // construction.
                    _typeDescriptor = new TypeDescriptor(typeof(IImpositionTimeObjectRef));
                    _typeDescriptor.XsdName = @"IImpositionTimeObjectRef";
                    _typeDescriptor.QualifiedName = @"ImpositionTimeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ImpositionTime";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the descriptor among its own realized interfaces; the field already
                    // holds the new instance, so this read does not start a second build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IImpositionTimeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor descriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorDest.Name = @"Dest";
                    descriptorDest.XsdName = @"DEST";
                    descriptorDest.Description = @"Attribute DEST.";
                    descriptorDest.TypeDescriptors.Add(IImpositionTimeHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest required and single-valued; its
                    // target type is the ImpositionTime descriptor.
                    descriptorDest.LowerMultiplicity = 1;
                    descriptorDest.UpperMultiplicity = 1;
                    descriptorDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
