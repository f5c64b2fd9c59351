/*
 * Lazily builds and caches the metadata for the IDiagnosticIumprToFunctionIdentifierMapping
 * interface, which links one IUMPR to one function identifier. Its realized interfaces insert
 * IDiagnosticMappingHelper's descriptor directly after itself, ahead of the common diagnostic and
 * referrable chain the other element helpers list. The two properties, FunctionIdentifierRef and
 * IumprRef, are each an optional single reference, typed by the corresponding ObjectRef helper's
 * descriptor. The first read therefore also builds IDiagnosticIumprObjectRefHelper's descriptor
 * and, through it, IDiagnosticIumprHelper's.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;

    public  class IDiagnosticIumprToFunctionIdentifierMappingHelper
    {
        /// <summary>
        /// Cache for the single descriptor; stays null until the getter first runs.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor                                                                        
        {
          get
          {
            #region Contents
            if (_typeDescriptor == null)
            {
               // Assigned before population so that re-entrant reads, including the self-reference
               // below, get this object instead of starting a second build.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprToFunctionIdentifierMapping));
               _typeDescriptor.XsdName = "IDiagnosticIumprToFunctionIdentifierMapping";
               _typeDescriptor.QualifiedName = "DiagnosticIumprToFunctionIdentifierMapping";
               _typeDescriptor.Description = @"This meta-class represents the ability to associate a DiagnosticFunctionIdentifier with a DiagnosticIumpr.";
               _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = "valid";

              // Self-reference first, then the interfaces in the order written.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprToFunctionIdentifierMappingHelper.TypeDescriptor);
              // The mapping descriptor sits in second place here; the element helpers list the
              // common diagnostic element descriptor at this position.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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
                 pd.Name = "FunctionIdentifierRef";
                 pd.XsdName = "FUNCTION-IDENTIFIER-REF";
                 pd.QualifiedName = "DiagnosticIumprToFunctionIdentifierMapping.functionIdentifier";
                 pd.Description = @"This reference identifies the applicable DiagnosticFunctionIdentifier.";
                 // The reference's element type is the function identifier ObjectRef descriptor,
                 // and reading it builds that descriptor if needed.
                 pd.TypeDescriptors.Add(IDiagnosticFunctionIdentifierObjectRefHelper.TypeDescriptor);
                 // 0..1, so a mapping may lack a function identifier; nothing here enforces that
                 // both ends are set.
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = "valid";
              } // pd
               
              {
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "IumprRef";
                 pd.XsdName = "IUMPR-REF";
                 pd.QualifiedName = "DiagnosticIumprToFunctionIdentifierMapping.iumpr";
                 pd.Description = @"This reference identifies the applicable DiagnosticIumpr.";
                 // Same reference descriptor the group helpers use for their IumprRefs lists, but
                 // here limited to at most one entry.
                 pd.TypeDescriptors.Add(IDiagnosticIumprObjectRefHelper.TypeDescriptor);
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
       /// Instances carry no state; the descriptor lives only in the static field.
       /// </summary>
       public IDiagnosticIumprToFunctionIdentifierMappingHelper()
       {}
   }
   
}
