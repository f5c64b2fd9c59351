/*
 * Lazily builds and caches the type descriptor for the IDiagnosticValueNeedsObjectRef reference
 * interface. The getter stores the descriptor before configuring it, sets the names and status,
 * and lists itself plus three other helpers as realized interfaces. It then declares one required
 * Dest property whose only allowed target type is the descriptor from IDiagnosticValueNeedsHelper.
 * Reading that descriptor builds it if it is not yet cached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using Directives
  using System;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  #endregion Using Directives

  /// <summary>
  /// Interface for object reference. Valid target types are:     DiagnosticValueNeeds
  /// </summary>
  public class IDiagnosticValueNeedsObjectRefHelper
  {
    #region Properties
    /// <summary>
    /// Null until the first read of TypeDescriptor. Once assigned, the same instance is returned on
    /// every call.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor for IDiagnosticValueNeedsObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          ITypeDescriptor itd = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticValueNeedsObjectRef));

          // Set before the configuration below, so the self-add returns itd and a cycle through
          // other helpers stops here.
          _typeDescriptor = itd;

          itd.XsdName = "IDiagnosticValueNeedsObjectRef";
          // QualifiedName ends in "Ref" while the XsdName ends in "ObjectRef".
          itd.QualifiedName = "DiagnosticValueNeedsRef";
          itd.Description = @"Interface for object reference. Valid target types are:     DiagnosticValueNeeds";
          itd.IsInterface = true;
          itd.LifeCycleStatus = "valid";

          itd.RealizedInterfaceDescriptors.Add(TypeDescriptor);

          // IAutosarObjectRefHelper and IAutosarObjectHelper come from the Foundation namespace,
          // and IRefHelper comes from V4xx.
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          
          #region Adding Members
          {
            IPropertyDescriptor ipmd = itd.PropertyDescriptors.AddNew();

            ipmd.Name = "Dest";
            ipmd.XsdName = "DEST";
            ipmd.Description = @"Attribute DEST.";

            // This is the only allowed target type for Dest, and it ties this descriptor to the
            // one built in IDiagnosticValueNeedsHelper.
            ipmd.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticValueNeedsHelper.TypeDescriptor );

            // With both bounds set to 1, exactly one Dest is required.
            ipmd.LowerMultiplicity = 1;
            ipmd.UpperMultiplicity = 1;

            ipmd.LifeCycleStatus = "valid";
          }
          #endregion
        }
        return _typeDescriptor;
      }
    }
    #endregion
  }
}
