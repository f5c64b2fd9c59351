/*
 * Builds one shared, lazily created type descriptor for the base interface of computation-method
 * constants. It realizes only itself and the base object descriptor and declares no properties.
 * ICompuConstFormulaContentHelper lists this descriptor as one of its realized interfaces.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper for meta-class ICompuConstContent
    /// </summary>
    [CLSCompliant(false)]
    public class ICompuConstContentHelper
    {
        #region Fields
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
     
        #region Public properties

        /// <summary>
        /// Returns the type descriptor for class ICompuConstContentHelper.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
               if (_typeDescriptor == null)
               {
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompuConstContent));
                  _typeDescriptor.XsdName = "ICompuConstContent";
                  _typeDescriptor.QualifiedName = "CompuConstContent";
                  _typeDescriptor.Description = @"This meta-class represents the fact that the constant value of the computation method can be numerical or textual.";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Only the generic base object is listed beyond itself, so this is the shortest
                  // ancestor chain among these helpers.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               }
               return _typeDescriptor;
            }
        }

        #endregion
    }
}
