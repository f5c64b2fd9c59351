/*
 * Builds one shared, lazily created type descriptor for a computation-method constant whose value
 * comes from a variation point. It realizes ICompuConstContentHelper's descriptor, which builds
 * that descriptor if it does not exist yet, and it declares one required property, Vf. The static
 * getter fills the descriptor once and returns the cached instance on every later call.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper for meta-class ICompuConstFormulaContent
    /// </summary>
    [CLSCompliant(false)]
    public class ICompuConstFormulaContentHelper
    {
        #region Fields
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
     
        #region Public properties

        /// <summary>
        /// Returns the type descriptor for class ICompuConstFormulaContentHelper.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
               if (_typeDescriptor == null)
               {
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompuConstFormulaContent));
                  _typeDescriptor.XsdName = "ICompuConstFormulaContent";
                  _typeDescriptor.QualifiedName = "CompuConstFormulaContent";
                  _typeDescriptor.Description = @"This meta-class represents the fact that the constant value of the computation method is represented by a variation point. This difference is due to compatibility with CYREVIK HDO.";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Listing the constant-content descriptor here ties this type to that base
                  // interface; reading it here builds that descriptor on first use.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICompuConstContentHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                  Foundation.IPropertyDescriptor _createdProperty = null;
                  _createdProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                  _createdProperty.Name = "Vf";
                  _createdProperty.XsdName = "VF";
                  _createdProperty.QualifiedName = "CompuConstFormulaContent.vf";
                  _createdProperty.Description = @"Value calculated via a system constant. This element is included in every case where parameters should be generated from numerical values during compile time (not runtime!). Thus for example, the influence of the cylinder number on conversion formulae can be introduced in a repeatable manner.";
                  // Vf takes its type from the numerical variation point helper, so the constant
                  // is held as a variation point rather than as a plain number.
                  _createdProperty.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
                  // Bounds 1..1 make Vf mandatory, with exactly one value per constant.
                  _createdProperty.LowerMultiplicity = 1;
                  _createdProperty.UpperMultiplicity = 1;
                  // The value must be fixed by code generation time, which matches the
                  // description's note that it is computed at compile time and not at runtime.
                  _createdProperty.LatestBindingTime = "codeGenerationTime";
                  _createdProperty.LifeCycleStatus = "valid";
               }
               return _typeDescriptor;
            }
        }

        #endregion
    }
}
