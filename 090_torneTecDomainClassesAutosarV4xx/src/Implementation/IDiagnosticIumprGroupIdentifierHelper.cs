/*
 * Lazily builds and caches the metadata for the IDiagnosticIumprGroupIdentifier interface, the
 * element type of IDiagnosticIumprGroupHelper's IumprGroupIdentifiers list. Unlike the group
 * helpers, it realizes only itself, IAutosarObjectHelper's descriptor and
 * IHasVariationPointHelper's descriptor. It declares one property, GroupId.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;

    public  class IDiagnosticIumprGroupIdentifierHelper
    {
        /// <summary>
        /// Shared cache, filled on the first read of the getter below.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor                                                                        
        {
          get
          {
            #region Contents
            if (_typeDescriptor == null)
            {
               // Assigning first lets the self-reference two statements later return this same
               // object.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroupIdentifier));
               _typeDescriptor.XsdName = "IDiagnosticIumprGroupIdentifier";
               _typeDescriptor.QualifiedName = "DiagnosticIumprGroupIdentifier";
               _typeDescriptor.Description = @"This meta-class provides the ability to the define the group identifier for an IumprGroup.";
               _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = "valid";

              // Only three realized interfaces here, none of the referrable or packageable ones
              // the group helpers list, so this element has no short-name identity of its own.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprGroupIdentifierHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

              {
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "GroupId";
                 pd.XsdName = "GROUP-ID";
                 pd.QualifiedName = "DiagnosticIumprGroupIdentifier.groupId";
                 pd.Description = @"This attribute shall be taken to define an identifier for the IUMPR group. Please note that the value of this identifier is driven by regulations outside the scope of AUTOSAR and can therefore not be limited to the set of characters suitable for a shortName.";
                 // No type descriptor is attached to GroupId, and 0..1 makes it optional and
                 // single-valued.
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 // Marked as contributing to identity, which matches its use as the first path in
                 // the group's split key iumprGroupIdentifier.groupId.
                 pd.IsIdentityContributor = true;
                 pd.LifeCycleStatus = "valid";
              } // pd
               
               
            }
            return _typeDescriptor;
          #endregion
          }
        }
   
   
       /// <summary>
       /// No instance state; everything is static.
       /// </summary>
       public IDiagnosticIumprGroupIdentifierHelper()
       {}
   }
   
}
