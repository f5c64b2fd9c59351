namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Runtime.InteropServices;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>Sw-value-cont.</summary>
  [GuidAttribute("6BA91D7A-5654-44af-9FF3-7BFA11C1E5F8")]
  public interface ISwValueCont : IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
  {
    /// <summary>Gets Unit-ref : an optional AUTOSAR object reference (reference to an XML element).</summary>
    /// <value>An Autosar object reference to <see cref="IUnit"/>.</value>
    IUnitObjectRef UnitRef { get; }

    /// <summary>Gets Unit-display-name : an optional child element.</summary>
    /// <value>Element of type torneTec.DomainClasses.Autosar.V4xx.ISingleLanguageUnitNames.</value>
    ISingleLanguageUnitNames UnitDisplayName { get; set; }

    /// <summary>Gets Sw-arraysize : an optional child element.</summary>
    /// <value>Element of type \\BR:wbridge2008.Autosar.IValueList.</value>
    IValueList SwArraysize { get; set; }

    /// <summary>Gets Sw-values-phys : an optional child element.</summary>
    /// <value>Element of type \\BR:wDME.Autosar.V4xx.ISwValues.</value>
    ISwValues SwValuesPhys { get; set; }

    /// <summary>
    /// Creates a Unit-display-name.
    /// </summary>
    ISingleLanguageUnitNames CreateUnitDisplayName();

    /// <summary>
    /// Creates a Sw-arraysize.
    /// </summary>
    IValueList CreateSwArraysize();

    /// <summary>
    /// Creates a Sw-values-phys.
    /// </summary>
    ISwValues CreateSwValuesPhys();
  }
} 
