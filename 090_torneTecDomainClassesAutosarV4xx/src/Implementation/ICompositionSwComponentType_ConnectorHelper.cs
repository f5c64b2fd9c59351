/*
 * Builds one shared, lazily created type descriptor for the choice interface used for items in a
 * composition's connector collection. Its description names three valid element types, while the
 * descriptor itself declares no properties and only lists the realized interfaces from the
 * connector hierarchy. The static getter builds the descriptor on first call and returns the
 * cached instance afterwards.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper for meta-class ICompositionSwComponentType_Connector
    /// </summary>
    [CLSCompliant(false)]
    public class ICompositionSwComponentType_ConnectorHelper
    {
        #region Fields
        private static Foundation.ITypeDescriptor _typeDescriptor = null;
        #endregion
     
        #region Public properties

        /// <summary>
        /// Returns the type descriptor for class ICompositionSwComponentType_ConnectorHelper.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
               if (_typeDescriptor == null)
               {
                  _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ICompositionSwComponentType_Connector));
                  _typeDescriptor.XsdName = "ICompositionSwComponentType_Connector";
                  _typeDescriptor.QualifiedName = "ICompositionSwComponentType_Connector";
                  // The valid element types appear only in this description text; no type
                  // descriptor for them is added to this object, so nothing here enforces that
                  // list.
                  _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     AssemblySwConnector     DelegationSwConnector     PassThroughSwConnector";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";
                  // The self-reference is safe because the field was set above; the call returns
                  // the partly built descriptor.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                  // Eleven ancestors are listed directly, from the connector base down to the base
                  // object and the variation-point interface. None of them is derived from another
                  // descriptor, so each must be added here by hand.
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwConnectorHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               }
               // No property descriptors are added, so the PropertyDescriptors collection of this
               // type stays as TypeDescriptor's constructor created it.
               return _typeDescriptor;
            }
        }

        #endregion
    }
}
