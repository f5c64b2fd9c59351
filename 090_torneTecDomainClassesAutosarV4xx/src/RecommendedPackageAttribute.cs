namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Marks a model element with RecommendedPackage information; nothing reads it at run time.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class RecommendedPackageAttribute : System.Attribute
    {
        public RecommendedPackageAttribute()
        {
        }

        public RecommendedPackageAttribute(RecommendedPackageEnum packageName)
        {
            PackageName = packageName;
        }

        public RecommendedPackageAttribute(string packageName)
        {
            PackageName = packageName;
        }

        public object PackageName { get; set; }
    }
}
