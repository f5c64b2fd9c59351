/*
 * Builds one shared, lazily created type descriptor for the choice interface of computation-method
 * constant items. The description names three valid element types, but the descriptor adds no type
 * descriptors for them, realizes only itself and the base object descriptor, and has no
 * properties. The getter builds it on the first call and then returns the cached object.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper for meta-class ICompuConst_ChoiceItem
    /// </summary>
    [CLSCompliant(false)]
    public class ICompuConst_ChoiceItemHelper
    {
        #region Fields
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
     
        #region Public properties

        /// <summary>
        /// Returns the type descriptor for class ICompuConst_ChoiceItemHelper.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
               if (_typeDescriptor == null)
               {
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompuConst_ChoiceItem));
                  _typeDescriptor.XsdName = "ICompuConst_ChoiceItem";
                  _typeDescriptor.QualifiedName = "ICompuConst_ChoiceItem";
                  // The three valid element types are given only as text; nothing in this
                  // descriptor checks a value against them.
                  _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     NumericalValueVariationPoint     NumericalValueObject     VerbatimString";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // The only ancestor added is the base object descriptor, so no variation-point
                  // interface is listed for this choice type.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               }
               return _typeDescriptor;
            }
        }

        #endregion
    }
}
