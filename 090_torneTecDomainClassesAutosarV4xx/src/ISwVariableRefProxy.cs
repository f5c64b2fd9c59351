namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-variable-ref-proxy.</summary>
  [GuidAttribute("2E7845C2-B091-47d7-B818-A44A9B526461")]
  public interface ISwVariableRefProxy : IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
  {
    /// <summary>Gets Autosar-variable : an optional child element.</summary>
    /// <value>Element of type \\BR:wbridge2008.Autosar.IAutosarVariableRef.</value>
    IAutosarVariableRef AutosarVariable { get; set; }

    /// <summary>Gets Mc-data-instance-var-ref : an optional_group child elements choice.</summary>
    /// <value>An Autosar object reference to <see cref="IMcDataInstanceObject"/>.</value>
    IMcDataInstanceObjectRef McDataInstanceVarRef { get; }

    /// <summary>
    /// Creates a Autosar-variable.
    /// </summary>
    IAutosarVariableRef CreateAutosarVariable();
  }
} 
