/*
 * Builds one shared, lazily created type descriptor for the variation-aware wrapper around a
 * composition type reference. Besides the base object descriptor it realizes
 * IHasVariationPointHelper's descriptor, so the wrapper can carry a variation point. Its single
 * property holds exactly one reference object, built through
 * ICompositionSwComponentTypeObjectRefHelper. That property also takes part in the wrapper's
 * identity.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper for meta-class ICompositionSwComponentTypeRefConditional
    /// </summary>
    [CLSCompliant(false)]
    public class ICompositionSwComponentTypeRefConditionalHelper
    {
        #region Fields
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
     
        #region Public properties

        /// <summary>
        /// Returns the type descriptor for class ICompositionSwComponentTypeRefConditionalHelper.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
               if (_typeDescriptor == null)
               {
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompositionSwComponentTypeRefConditional));
                  _typeDescriptor.XsdName = "ICompositionSwComponentTypeRefConditional";
                  _typeDescriptor.QualifiedName = "CompositionSwComponentTypeRefConditional";
                  _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // Re-enters the getter after the field is set, so it yields this same descriptor
                  // rather than a new one.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                  // Realizing the variation-point interface is what sets this wrapper apart from
                  // the plain reference object it contains.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                  Foundation.IPropertyDescriptor _createdProperty = null;
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "CompositionSwComponentTypeRef";
                  _createdProperty.XsdName = "COMPOSITION-SW-COMPONENT-TYPE-REF";
                  _createdProperty.QualifiedName = "CompositionSwComponentType";
                  // The property's element type is the reference-object descriptor, not the
                  // composition type itself, so its value is a reference.
                  _createdProperty.TypeDescriptors.Add(ICompositionSwComponentTypeObjectRefHelper.TypeDescriptor);
                  _createdProperty.LowerMultiplicity = 1;
                  _createdProperty.UpperMultiplicity = 1;
                  // Only this property is flagged as an identity contributor, so two wrappers are
                  // told apart by the reference they hold; with bounds 1..1 that reference is
                  // always present.
                  _createdProperty.IsIdentityContributor = true;
                  _createdProperty.LifeCycleStatus = "valid";
               }
               return _typeDescriptor;
            }
        }

        #endregion
    }
}
