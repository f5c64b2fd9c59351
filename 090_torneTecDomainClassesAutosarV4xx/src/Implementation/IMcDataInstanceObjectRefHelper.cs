/*
 * Builds once and caches the descriptor for IMcDataInstanceObjectRef, a reference interface with a
 * single required Dest property whose element type is the IMcDataInstance descriptor. It lists
 * itself and three base descriptors for object references, references and objects as realized
 * interfaces. Reading this property therefore forces IMcDataInstanceHelper's descriptor to be
 * built first, if it has not been built already.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface Implementation

    public class IMcDataInstanceObjectRefHelper
    {
        #region Accessors

        /// <summary>
        /// Provides access to the  TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-add below, so that reading TypeDescriptor
                    // returns this instance instead of recursing into the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMcDataInstanceObjectRef));
                    _typeDescriptor.XsdName = @"IMcDataInstanceObjectRef";
                    _typeDescriptor.QualifiedName = @"McDataInstanceRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     McDataInstance";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Inherited Interface Descriptions.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // ---------
                    // Property Dest
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDest.Name = @"Dest";
                    propertyDest.XsdName = @"DEST";
                    // Unlike the other properties in these descriptors, Dest is given no
                    // QualifiedName.
                    propertyDest.Description = @"Attribute DEST.";
                    // Reading IMcDataInstanceHelper here triggers that helper's full build,
                    // including its twelve properties.
                    propertyDest.TypeDescriptors.Add(IMcDataInstanceHelper.TypeDescriptor);
                    // Bounds of 1 to 1 make Dest required and single-valued, so every reference of
                    // this kind carries exactly one target.
                    propertyDest.LowerMultiplicity = 1;
                    propertyDest.UpperMultiplicity = 1;
                    propertyDest.LifeCycleStatus = @"valid";
                    // #########
                }
                // Later reads return the same cached instance.
                return _typeDescriptor;
            }
        }

        #endregion
     }

    #endregion Interface Implementation
}
