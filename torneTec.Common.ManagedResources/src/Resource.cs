namespace torneTec.Common.ManagedResources
{
    /// <summary>
    /// Texts shared by the automation facades of several parts (the product's own resource assembly,
    /// missing from the sources; written from its callers).
    /// </summary>
    public static class Resource
    {
        /// <summary>Text of the error raised when an automation object is used after it was disconnected.</summary>
        public static string Invalidobject => "The object is no longer valid.";
    }
}
