/*
 * Builds one shared, lazily created type descriptor for the reference object that points at a
 * CompositionSwComponentType. It realizes itself, the generic object reference, IRefHelper's
 * descriptor and the base object descriptor, and it declares one required Dest property. The
 * static getter builds it on first use and returns the cached object afterwards.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper for meta-class ICompositionSwComponentTypeObjectRef
    /// </summary>
    [CLSCompliant(false)]
    public class ICompositionSwComponentTypeObjectRefHelper
    {
        #region Fields
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
     
        #region Public properties

        /// <summary>
        /// Returns the type descriptor for class ICompositionSwComponentTypeObjectRefHelper.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
               if (_typeDescriptor == null)
               {
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompositionSwComponentTypeObjectRef));
                  _typeDescriptor.XsdName = "ICompositionSwComponentTypeObjectRef";
                  _typeDescriptor.QualifiedName = "CompositionSwComponentTypeRef";
                  _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CompositionSwComponentType";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // The field is already assigned at this point, so this self-reference returns
                  // the object being built instead of recursing.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                  Foundation.IPropertyDescriptor _createdProperty = null;
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "Dest";
                  _createdProperty.XsdName = "DEST";
                  _createdProperty.Description = @"Attribute DEST.";
                  // Building this descriptor also triggers the build of the composition type
                  // descriptor if it has not run yet, which links the reference type to its only
                  // valid target.
                  _createdProperty.TypeDescriptors.Add(ICompositionSwComponentTypeHelper.TypeDescriptor);
                  // Lower and upper bounds of 1 make Dest mandatory and single-valued, so every
                  // reference of this kind has exactly one target.
                  _createdProperty.LowerMultiplicity = 1;
                  _createdProperty.UpperMultiplicity = 1;
                  _createdProperty.LifeCycleStatus = "valid";
               }
               // Later calls return the same instance built here.
               return _typeDescriptor;
            }
        }

        #endregion
    }
}
