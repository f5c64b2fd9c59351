namespace torneTec.DomainClasses.Autosar.Foundation.Validation
{
  /// <summary>
  /// Contains severity codes of validation issues.
  /// </summary>
  public enum ValidationSeverityEnum
  {
    /// <summary>
    /// Order runs from least to most severe, and None is the default value of the enum.
    /// </summary>
    None, Info, Warning, Error
  }
}
