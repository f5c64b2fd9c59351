/*
 * Builds the metadata record for the IDiagnosticIumprDenominatorGroup interface once and caches
 * it: schema names, description, the interface descriptors it realizes, and one list-valued
 * reference property. The record is created on the first read of the static TypeDescriptor getter,
 * kept in a static field and returned unchanged on every later read. Building it reads other
 * helpers' TypeDescriptor getters, including IDiagnosticIumprObjectRefHelper, which supplies the
 * element type of the reference list.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;

    public  class IDiagnosticIumprDenominatorGroupHelper
    {
        /// <summary>
        /// Cache for the descriptor. Null means it has not been built yet, and nothing here resets
        /// it once it is set.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor                                                                        
        {
          get
          {
            #region Contents
            if (_typeDescriptor == null)
            {
               // The field is assigned before any interface or property is added. A re-entrant
               // read during the rest of this block therefore finds a non-null field and returns
               // the partly built descriptor instead of recursing without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprDenominatorGroup));
               _typeDescriptor.XsdName = "IDiagnosticIumprDenominatorGroup";
               _typeDescriptor.QualifiedName = "DiagnosticIumprDenominatorGroup";
               _typeDescriptor.Description = @"This meta-class represents the ability to model a IUMPR denominator groups.";
               _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = "valid";

              // This reads this same getter, and because of the assignment above it returns the
              // object under construction. The descriptor therefore lists itself as its first
              // realized interface, followed by the others in the order written.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprDenominatorGroupHelper.TypeDescriptor);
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
                 // AddNew yields a property descriptor on this type's property list, which the
                 // assignments below fill in. The braces only scope the pd variable.
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "IumprRefs";
                 pd.XsdName = "IUMPR-REFS";
                 pd.QualifiedName = "DiagnosticIumprDenominatorGroup.iumpr";
                 pd.Description = @"This reference collects DiagnosticIumpr to a DiagnosticIumprDenominatorGroup.";
                 pd.TypeDescriptors.Add(IDiagnosticIumprObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 // Lower 0 with upper Int32.MaxValue makes this an optional list with no practical
                 // size limit (0..*).
                 pd.UpperMultiplicity = Int32.MaxValue;
                 pd.IsSplitable = true;
                 pd.Splitkey = "iumpr";
                 pd.LifeCycleStatus = "valid";
              } // pd
               
               
            }
            return _typeDescriptor;
          #endregion
          }
        }
   
   
       /// <summary>
       /// Every member is static, so an instance carries no state.
       /// </summary>
       public IDiagnosticIumprDenominatorGroupHelper()
       {}
   }
   
}
