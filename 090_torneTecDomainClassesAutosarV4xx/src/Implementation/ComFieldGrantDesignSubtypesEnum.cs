namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class to hold all possible model elements used as target for a <see cref="ComFieldGrantDesignObjectRef"/>.
  /// </summary>
  public enum ComFieldGrantDesignSubtypesEnum
  {
    /// <summary>
    /// Target is an object of type <see cref="ComFieldGrantDesign"/>.
    /// </summary>
    COM_FIELD_GRANT_DESIGN
  }
}
