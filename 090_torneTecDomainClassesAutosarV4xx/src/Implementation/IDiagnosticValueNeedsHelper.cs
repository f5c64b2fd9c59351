/*
 * Lazily builds the type descriptor for the IDiagnosticValueNeeds interface and caches it in a
 * static field. On the first read, the getter stores the new descriptor before filling it, so
 * cyclic lookups through other helpers receive this object. It sets the type's names, description
 * and status, lists itself and seven other helpers' descriptors as realized interfaces, then adds
 * five property descriptors. Each property block asks the collection for a fresh property
 * descriptor and sets a PascalCase Name, an upper-case hyphenated XsdName and a QualifiedName in
 * the form DiagnosticValueNeeds.camelCase. It also sets an optional single-value multiplicity and
 * a life-cycle status. One of the five properties is marked removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using Directives
  using System.Linq;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  #endregion Using Directives

  /// <summary>
  /// Specifies the general needs on the configuration of the Diagnostic Communication Manager (DCM) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the DCM which are not related to a particular item. In the case of using a sender receiver communicated value, the related value shall be taken via assignedData in the role "signalBasedDiagnostics". In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort. The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).
  /// </summary>
  public class IDiagnosticValueNeedsHelper
  {
    #region Properties
    /// <summary>
    /// Null until the first read. After that it holds the one descriptor that all callers share,
    /// including IDiagnosticValueNeedsObjectRefHelper through its Dest property.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor for IDiagnosticValueNeeds.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          ITypeDescriptor itd = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticValueNeeds));

          // Publishing before configuring lets a helper that refers back to this type during its
          // own build receive itd instead of recursing.
          _typeDescriptor = itd;

          itd.XsdName = "IDiagnosticValueNeeds";
          // The Description literal is verbatim, so each doubled quote in it yields a single quote
          // character in the stored text.
          itd.QualifiedName = "DiagnosticValueNeeds";
          itd.Description = @"Specifies the general needs on the configuration of the Diagnostic Communication Manager (DCM) which are not related to a particular item (e.g. a PID). The main use case is the mapping of service ports to the DCM which are not related to a particular item. In the case of using a sender receiver communicated value, the related value shall be taken via assignedData in the role ""signalBasedDiagnostics"". In case of using a client/server communicated value, the related value shall be communicated via the port referenced by assignedPort. The details of this communication (e.g. appropriate naming conventions) are specified in the related software specifications (SWS).";
          itd.IsInterface = true;
          itd.LifeCycleStatus = "valid";

          // Because the field was assigned above, this returns itd, so the descriptor lists itself
          // first among its realized interfaces.
          itd.RealizedInterfaceDescriptors.Add(TypeDescriptor);

          // Reading each helper's descriptor builds it on first use, so this list can trigger the
          // construction of several other descriptors.
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCapabilityElementHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          
          #region Adding Members
          {
            // AddNew supplies the property descriptor that the assignments below configure. Each
            // property block opens its own scope, so the name ipmd can be reused.
            IPropertyDescriptor ipmd = itd.PropertyDescriptors.AddNew();

            // Name holds the PascalCase member name, XsdName holds the upper-case hyphenated
            // schema form, and QualifiedName prefixes the camel-case form with the owning class.
            ipmd.Name = "DataLength";
            ipmd.XsdName = "DATA-LENGTH";
            ipmd.QualifiedName = "DiagnosticValueNeeds.dataLength";
            ipmd.Description = @"This attribute is applicable only if the DiagnosticValueNeeds is aggregated within a BswModuleDependency. This attribute represents the length of data (in bytes) provided for this particular PID signal.";

            // Bounds of 0 and 1 make the value optional and single. The other properties in this
            // type use the same bounds.
            ipmd.LowerMultiplicity = 0;
            ipmd.UpperMultiplicity = 1;

            ipmd.LifeCycleStatus = "valid";
          }
          #endregion
          
          #region Adding Members
          {
            // Same optional single-value shape as DataLength. Unlike the members in the two ref
            // and mixed-content helpers, none of these properties adds entries to TypeDescriptors.
            IPropertyDescriptor ipmd = itd.PropertyDescriptors.AddNew();

            ipmd.Name = "DiagnosticValueAccess";
            ipmd.XsdName = "DIAGNOSTIC-VALUE-ACCESS";
            ipmd.QualifiedName = "DiagnosticValueNeeds.diagnosticValueAccess";
            ipmd.Description = @"This attribute is applicable only if the DiagnosticValueNeeds is aggregated within a BswModuleDependency. This attribute controls whether the data can be read and written or whether it is to be handled read-only.";

            ipmd.LowerMultiplicity = 0;
            ipmd.UpperMultiplicity = 1;

            ipmd.LifeCycleStatus = "valid";
          }
          #endregion
          
          #region Adding Members
          {
            // DidNumber stays declared so it remains described, but its status differs from its
            // siblings.
            IPropertyDescriptor ipmd = itd.PropertyDescriptors.AddNew();

            ipmd.Name = "DidNumber";
            ipmd.XsdName = "DID-NUMBER";
            ipmd.QualifiedName = "DiagnosticValueNeeds.didNumber";
            ipmd.Description = @"This represents a Data identifier for the diagnostic value. This allows to predefine the DID number if the responsible function developer has received a particular requirement from the OEM or from a standardization body. [LifeCycleStatus = REMOVED!!!]";

            ipmd.LowerMultiplicity = 0;
            ipmd.UpperMultiplicity = 1;

            // Of the five properties here, this is the only one whose status is "removed"; the
            // other four are "valid".
            ipmd.LifeCycleStatus = "removed";
          }
          #endregion
          
          #region Adding Members
          {
            // Another optional single-value property that follows the same pattern as DataLength.
            IPropertyDescriptor ipmd = itd.PropertyDescriptors.AddNew();

            ipmd.Name = "FixedLength";
            ipmd.XsdName = "FIXED-LENGTH";
            ipmd.QualifiedName = "DiagnosticValueNeeds.fixedLength";
            ipmd.Description = @"This attribute is applicable only if the DiagnosticValueNeeds is aggregated within a BswModuleDependency. This attribute controls whether the data length of the data is fixed.";

            ipmd.LowerMultiplicity = 0;
            ipmd.UpperMultiplicity = 1;

            ipmd.LifeCycleStatus = "valid";
          }
          #endregion
          
          #region Adding Members
          {
            // ProcessingStyle is the last of the five properties, so it is also the last entry
            // added to PropertyDescriptors.
            IPropertyDescriptor ipmd = itd.PropertyDescriptors.AddNew();

            ipmd.Name = "ProcessingStyle";
            ipmd.XsdName = "PROCESSING-STYLE";
            ipmd.QualifiedName = "DiagnosticValueNeeds.processingStyle";
            ipmd.Description = @"This attribute controls whether interaction requires the software-component to react synchronously on a request or whether it processes the request in background but still the DCM has to issue the call again to eventually obtain the result of the request.";

            ipmd.LowerMultiplicity = 0;
            ipmd.UpperMultiplicity = 1;

            ipmd.LifeCycleStatus = "valid";
          }
          #endregion
        }
        // Later reads skip the build entirely and return the cached instance.
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
