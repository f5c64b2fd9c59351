/*
 * Lazily builds and caches the metadata for the IDiagnosticIumprGroup interface, using the same
 * assign-then-populate pattern as the other helpers. After the realized interfaces it adds three
 * property descriptors in order: GroupIdentifier, a single value marked removed;
 * IumprGroupIdentifiers, a list of group identifier elements; and IumprRefs, a list of references.
 * The first read also forces the descriptors of IDiagnosticIumprGroupIdentifierHelper,
 * IDiagnosticIumprObjectRefHelper and INameTokenValueVariationPointHelper to be built.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;

    public  class IDiagnosticIumprGroupHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the single shared
        /// descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor                                                                        
        {
          get
          {
            #region Contents
            if (_typeDescriptor == null)
            {
               // Assigned before anything is added, so the self-reference in the first realized
               // interface call returns this object rather than re-entering the build.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIumprGroup));
               _typeDescriptor.XsdName = "IDiagnosticIumprGroup";
               _typeDescriptor.QualifiedName = "DiagnosticIumprGroup";
               _typeDescriptor.Description = @"This meta-class represents the ability to model a IUMPR groups.";
               _typeDescriptor.IsInterface = true;
              _typeDescriptor.LifeCycleStatus = "valid";

              // Self-reference: the descriptor is its own first realized interface, as in the
              // sibling helpers.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIumprGroupHelper.TypeDescriptor);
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
                 // Each braced block adds one property descriptor, so the three properties end up
                 // in the order written here.
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "GroupIdentifier";
                 pd.XsdName = "GROUP-IDENTIFIER";
                 pd.QualifiedName = "DiagnosticIumprGroup.groupIdentifier";
                 pd.Description = @"This attribute shall be taken to define an identifier for the IUMPR group. Please note that the value of this identifier is driven by regulations outside the scope of AUTOSAR and can therefore not be limited to the set of characters suitable for a shortName. [LifeCycleStatus = REMOVED!!!]";
                 pd.TypeDescriptors.Add(INameTokenValueVariationPointHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = 1;
                 // This binding time is preCompileTime, whereas the list-valued replacement below
                 // uses postBuild.
                 pd.LatestBindingTime = "preCompileTime";
                 // The property is still registered, but its status is removed, in line with the
                 // marker at the end of its description. Callers that skip removed entries will
                 // see only the two properties that follow.
                 pd.LifeCycleStatus = "removed";
              } 
              {
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "IumprGroupIdentifiers";
                 pd.XsdName = "IUMPR-GROUP-IDENTIFIERS";
                 pd.QualifiedName = "DiagnosticIumprGroup.iumprGroupIdentifier";
                 // Per its description, this aggregation carries the variant-capable form of the
                 // group identifier, with upper multiplicity raised from 1 to unbounded.
                 pd.Description = @"This aggregation allows for the variant modeling of the groupIdentifier. The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
                 pd.TypeDescriptors.Add(IDiagnosticIumprGroupIdentifierHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
                 pd.UpperMultiplicity = Int32.MaxValue;
                 pd.IsSplitable = true;
                 // The split key names two comma-separated paths: groupId and the variation
                 // point's shortLabel of each element. groupId is the property that
                 // IDiagnosticIumprGroupIdentifierHelper marks as an identity contributor.
                 pd.Splitkey = "iumprGroupIdentifier.groupId, iumprGroupIdentifier.variationPoint.shortLabel";
                 pd.LatestBindingTime = "postBuild";
                 pd.LifeCycleStatus = "valid";
              } 
              {
                 // Same shape as IumprRefs in the denominator group helper: an optional unbounded
                 // list of IDiagnosticIumpr references split by the key iumpr.
                 torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                 pd.Name = "IumprRefs";
                 pd.XsdName = "IUMPR-REFS";
                 pd.QualifiedName = "DiagnosticIumprGroup.iumpr";
                 pd.Description = @"This reference collects DiagnosticIumpr to a DiagnosticIumprGroup.";
                 pd.TypeDescriptors.Add(IDiagnosticIumprObjectRefHelper.TypeDescriptor);
                 pd.LowerMultiplicity = 0;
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
       /// Stateless instance; all data lives in the static field.
       /// </summary>
       public IDiagnosticIumprGroupHelper()
       {}
   }
   
}
