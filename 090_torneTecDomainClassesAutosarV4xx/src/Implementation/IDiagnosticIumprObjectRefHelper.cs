/*
 * Lazily builds and caches the metadata for IDiagnosticIumprObjectRef, the reference interface
 * whose single required Dest property targets the IDiagnosticIumpr descriptor. The first read
 * therefore also builds IDiagnosticIumprHelper's descriptor. The group, denominator group and
 * mapping helpers all use this descriptor as the element type of their IUMPR reference properties.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;

    public  class IDiagnosticIumprObjectRefHelper
    {
        /// <summary>
        /// Null until first read, then the shared descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor                                                                        
        {
          get
          {
            #region Contents
            if (_typeDescriptor == null)
            {
               // Assigned early so that the self-reference among the realized interfaces returns
               // this object.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprObjectRef));
               _typeDescriptor.XsdName = "IDiagnosticIumprObjectRef";
               // This qualified name ends in Ref rather than matching the XsdName minus its
               // leading I, as the other helpers' names do.
               _typeDescriptor.QualifiedName = "DiagnosticIumprRef";
               _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticIumpr";
               _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = "valid";

              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprObjectRefHelper.TypeDescriptor);
              // Realizes the reference interfaces, object ref and ref, instead of the referrable
              // chain the element helpers list.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

              {
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "Dest";
                 // No QualifiedName is set for Dest, unlike every other property in these helpers.
                 pd.XsdName = "DEST";
                 pd.Description = @"Attribute DEST.";
                 pd.TypeDescriptors.Add(IDiagnosticIumprHelper.TypeDescriptor);
                 // 1..1: exactly one target is required, unlike the optional references elsewhere.
                 pd.LowerMultiplicity = 1;
                 pd.UpperMultiplicity = 1;
                 pd.LifeCycleStatus = "valid";
              } // pd
               
               
            }
            return _typeDescriptor;
          #endregion
          }
        }
   
   
       /// <summary>
       /// Stateless; all members are static.
       /// </summary>
       public IDiagnosticIumprObjectRefHelper()
       {}
   }
   
}
