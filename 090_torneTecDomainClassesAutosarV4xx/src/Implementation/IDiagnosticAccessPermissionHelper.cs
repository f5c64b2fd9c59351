/*
 * Lazily builds and caches the descriptor for IDiagnosticAccessPermission, the element that ties
 * sessions, security levels, an environmental condition, authentication and a lock together for
 * access checks. The first read of TypeDescriptor sets the names and eleven realized interfaces,
 * then adds six property descriptors. Each property names the helper descriptor of the type it
 * holds, so this build also triggers those helpers' builds. Later reads return the cached
 * instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public  class IDiagnosticAccessPermissionHelper
  {   
    /// <summary>
    /// Null until first use; after that, the same descriptor is returned on every read.
    /// </summary>
    static private ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor instance for IDiagnosticAccessPermission.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned first, so the self-add below and any helper that asks for this
          // descriptor while being built get this same partial instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAccessPermission));
          _typeDescriptor.XsdName = @"IDiagnosticAccessPermission"; 
          _typeDescriptor.QualifiedName = @"DiagnosticAccessPermission"; 
          _typeDescriptor.Description = @"This represents the specification of whether a given service can be accessed according to the existence of meta-classes referenced by a particular DiagnosticAccessPermission. In other words, this meta-class acts as a mapping element between several (otherwise unrelated) pieces of information that are put into context for the purpose of checking for access rights.";
          _typeDescriptor.IsInterface = true; 
          _typeDescriptor.LifeCycleStatus = "valid";

          // This getter call returns the already assigned field, placing the descriptor at the
          // head of its own realized list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticCommonElementHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor); 
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
          // Here IHasVariationPoint is appended after the root object descriptor, the last of
          // eleven entries.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor); 
          {
            // Common to all six properties: lower multiplicity 0, so each is optional. Each is
            // splittable, with a split key equal to the role name after the dot in its
            // QualifiedName; for example, DiagnosticAccessPermission.securityLevel gives
            // securityLevel.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "AuthenticationEnabled";
            propertyDescriptor.XsdName = "AUTHENTICATION-ENABLED";
            propertyDescriptor.QualifiedName = "DiagnosticAccessPermission.authenticationEnabled";
            propertyDescriptor.Description = @"The existence of this aggregation indicates that an authentication is foreseen. The details are clarified by the aggregated class.";
            // Unlike the reference properties below, which use ObjectRef helpers, this one is
            // typed by a proxy helper.
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticAuthRoleProxyHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 0; 
            // At most one authentication block; the description treats its mere presence as the
            // flag.
            propertyDescriptor.UpperMultiplicity = 1; 
            propertyDescriptor.IsSplitable = true; 
            propertyDescriptor.Splitkey = "authenticationEnabled";
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "AuthenticationRoleRefs";
            propertyDescriptor.XsdName = "AUTHENTICATION-ROLE-REFS";
            propertyDescriptor.QualifiedName = "DiagnosticAccessPermission.authenticationRole";
            // The property is still registered in full. LifeCycleStatus removed, matching the tag
            // in its description, is the only mark of that state in this code.
            propertyDescriptor.Description = @"This reference identifies the authenticationRole applicable for the enclosing DiagnosticMemoryDestinationUserDefined. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticAuthRoleObjectRefHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 0; 
            // Properties whose names end in Refs take int.MaxValue as their upper bound, so they
            // may list any number of targets. Those ending in Ref stop at 1.
            propertyDescriptor.UpperMultiplicity = int.MaxValue; 
            propertyDescriptor.IsSplitable = true; 
            propertyDescriptor.Splitkey = "authenticationRole";
            propertyDescriptor.LifeCycleStatus = "removed";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DiagnosticSessionRefs";
            propertyDescriptor.XsdName = "DIAGNOSTIC-SESSION-REFS";
            propertyDescriptor.QualifiedName = "DiagnosticAccessPermission.diagnosticSession";
            propertyDescriptor.Description = @"This represents the associated DiagnosticSessions";
            // Targets are given through the session reference helper, not the session descriptor
            // itself, so each entry is a reference object.
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticSessionObjectRefHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 0; 
            propertyDescriptor.UpperMultiplicity = int.MaxValue; 
            propertyDescriptor.IsSplitable = true; 
            propertyDescriptor.Splitkey = "diagnosticSession";
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "EnvironmentalConditionRef";
            propertyDescriptor.XsdName = "ENVIRONMENTAL-CONDITION-REF";
            propertyDescriptor.QualifiedName = "DiagnosticAccessPermission.environmentalCondition";
            propertyDescriptor.Description = @"This represents the environmental conditions associated with the access permission.";
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticEnvironmentalConditionObjectRefHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 0; 
            // Singular reference: zero or one environmental condition.
            propertyDescriptor.UpperMultiplicity = 1; 
            propertyDescriptor.IsSplitable = true; 
            propertyDescriptor.Splitkey = "environmentalCondition";
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "SecurityLevelRefs";
            propertyDescriptor.XsdName = "SECURITY-LEVEL-REFS";
            propertyDescriptor.QualifiedName = "DiagnosticAccessPermission.securityLevel";
            propertyDescriptor.Description = @"This represents the associated DiagnosticSecurityLevels";
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticSecurityLevelObjectRefHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 0; 
            propertyDescriptor.UpperMultiplicity = int.MaxValue; 
            propertyDescriptor.IsSplitable = true; 
            // Each of the three list references keeps its own single-name split key, so they are
            // split independently.
            propertyDescriptor.Splitkey = "securityLevel";
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "SovdLockRef";
            propertyDescriptor.XsdName = "SOVD-LOCK-REF";
            propertyDescriptor.QualifiedName = "DiagnosticAccessPermission.sovdLock";
            // Candidate status, set to match the tag at the end of the description.
            propertyDescriptor.Description = @"This represents the associated SOVD lock. [LifeCycleStatus = CANDIDATE!!!]";
            propertyDescriptor.TypeDescriptors.Add(IDiagnosticSovdLockObjectRefHelper.TypeDescriptor); 
            propertyDescriptor.LowerMultiplicity = 0; 
            propertyDescriptor.UpperMultiplicity = 1; 
            propertyDescriptor.IsSplitable = true; 
            propertyDescriptor.Splitkey = "sovdLock";
            // One of two candidate-level properties, alongside none other here.
            // AuthenticationRoleRefs is removed, and the remaining four are valid.
            propertyDescriptor.LifeCycleStatus = "candidate";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
