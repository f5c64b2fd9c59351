/*
 * Builds the reflective type descriptor for the IDiagnosticUdsSeverityEnumValueVariationPoint
 * interface once, on first request, and caches it in a static field. The getter fills in the
 * descriptor's schema names, description and life-cycle status. It then lists the realized
 * interfaces by reading other helpers' descriptors, and declares one MixedContentItems property
 * whose allowed element types also come from other helpers. The cache field is set before any of
 * this work, so a descriptor that refers back here while it is being built gets the same
 * unfinished object and does not start a second build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Using Directives
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.Xml.Schema;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.V4xx;
  #endregion Using Directives

  public class IDiagnosticUdsSeverityEnumValueVariationPointHelper
  {
    #region Properties
    /// <summary>
    /// Null until TypeDescriptor is first read; after that it holds the single instance that every
    /// later caller receives.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the type descriptor for IDiagnosticUdsSeverityEnumValueVariationPoint.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          ITypeDescriptor itd = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticUdsSeverityEnumValueVariationPoint));

          // The descriptor is published before it is filled in. The self-reference below, and any
          // helper that cycles back here, then return itd and do not recurse.
          _typeDescriptor = itd;

          itd.XsdName = "IDiagnosticUdsSeverityEnumValueVariationPoint";
          itd.QualifiedName = "IDiagnosticUdsSeverityEnumValueVariationPoint";
          itd.Description = @"This element was generated/modified due to an atpVariation stereotype.";
          itd.IsInterface = true;
          itd.LifeCycleStatus = "valid";

          // The field is already set, so this getter call returns itd itself, which makes the
          // descriptor list itself as its first realized interface.
          itd.RealizedInterfaceDescriptors.Add(TypeDescriptor);

          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEnumerationValueVariationPointHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IAttributeValueVariationPointHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IFormulaExpressionHelper.TypeDescriptor );
          itd.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );

          
          #region Adding Members
          {
            IPropertyDescriptor ipmd = itd.PropertyDescriptors.AddNew();

            ipmd.Name = "MixedContentItems";
            ipmd.XsdName = "MixedContentItems";
            ipmd.Description = @"Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";

            ipmd.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor );
            ipmd.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscObjectRefHelper.TypeDescriptor );
            ipmd.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IStringObjectHelper.TypeDescriptor );

            // The bounds run from zero to int.MaxValue, so the collection may be empty and is
            // effectively unbounded. Unlike the members in IDiagnosticValueNeedsHelper, no
            // QualifiedName is set here.
            ipmd.LowerMultiplicity = 0;
            ipmd.UpperMultiplicity = int.MaxValue;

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
