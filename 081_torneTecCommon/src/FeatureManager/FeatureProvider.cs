namespace torneTec.Common.FeatureManager
{
  /// <summary>
  /// The process's feature manager (missing from the sources; written from its callers). Features
  /// come from the product's signed licence feature files, which are not part of the sources and
  /// cannot be verified here: no feature is enabled and none can be set.
  /// </summary>
  public static class FeatureProvider
  {
    private static readonly IDSFeatureManager instance = new NoFeatures();

    public static IDSFeatureManager Instance() => instance;

    private class NoFeatures : IDSFeatureManager
    {
      public void Init(string fileName, string key, string exponent)
      {
      }

      public void ReadRole(string role)
      {
      }

      public void ReadEnviroment(string enviroment)
      {
      }

      public bool IsFeatureEnabled(string featureName) => false;

      public object GetFeatureValue(string featureName) => null;

      public int SetFeatureValue(string featureName, object value) => -1;

      public int DeleteFeature(string featureName) => -1;
    }
  }
}
