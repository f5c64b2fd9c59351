/*
 * Lazily builds and caches the metadata for the IDiagnosticIumpr interface. That is the target
 * type that IDiagnosticIumprObjectRefHelper's Dest property points at, and the item behind every
 * IumprRefs list in the group helpers. After listing its realized interfaces, it declares two
 * optional single-valued properties: EventRef, typed by the diagnostic event reference descriptor,
 * and RatioKind, which is given no type descriptor. This getter does not read
 * IDiagnosticIumprObjectRefHelper, so building it never loops back through the reference helper.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;

    public  class IDiagnosticIumprHelper
    {
        /// <summary>
        /// Holds the one descriptor instance once built; null before the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor                                                                        
        {
          get
          {
            #region Contents
            if (_typeDescriptor == null)
            {
               // Set before population so that the self-reference below returns this object
               // instead of entering the build a second time.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumpr));
               _typeDescriptor.XsdName = "IDiagnosticIumpr";
               _typeDescriptor.QualifiedName = "DiagnosticIumpr";
               _typeDescriptor.Description = @"This meta-class represents the ability to model the in-use monitor performance ratio. The latter computes to the number of times a fault could have been found divided by the number of times the vehicle conditions have been properly fulfilled.";
               _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = "valid";

              // The descriptor names itself first among its realized interfaces, followed by the
              // diagnostic common element and the more general AUTOSAR interfaces in the order
              // written.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

              {
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "EventRef";
                 pd.XsdName = "EVENT-REF";
                 pd.QualifiedName = "DiagnosticIumpr.event";
                 pd.Description = @"This reference represents the DiagnosticEvent that corresponds to the IUMPR computation.";
                 // Reading this getter builds the diagnostic event reference descriptor if it does
                 // not exist yet, so that helper is initialized as a side effect of the first read
                 // here.
                 pd.TypeDescriptors.Add(IDiagnosticEventObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 // 0..1: at most one event reference, and it may be absent.
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = "valid";
              } // pd
               
              {
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "RatioKind";
                 pd.XsdName = "RATIO-KIND";
                 pd.QualifiedName = "DiagnosticIumpr.ratioKind";
                 pd.Description = @"This attribute controls the behavior of how the ratio is calculated.";
                 // Unlike EventRef, no entry is added to TypeDescriptors, so this descriptor
                 // records only names, description and multiplicity.
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = "valid";
              } // pd
               
               
            }
            return _typeDescriptor;
          #endregion
          }
        }
   
   
       /// <summary>
       /// Instances hold no state.
       /// </summary>
       public IDiagnosticIumprHelper()
       {}
   }
   
}
