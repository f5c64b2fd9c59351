// Strongly typed access to Properties/ExceptionResources.resx (the designer file was missing).
namespace torneTec.AutosarCompare.Components.Comparator.Properties
{
    internal class ExceptionResources
    {
        private static System.Resources.ResourceManager resourceMan;
        internal static System.Resources.ResourceManager ResourceManager => resourceMan ??= new System.Resources.ResourceManager("torneTec.AutosarCompare.Components.Comparator.Properties.ExceptionResources", typeof(ExceptionResources).Assembly);
        internal static System.Globalization.CultureInfo Culture { get; set; }
        internal static string AlignWithFailedException_CannotClearAlignmentOfShadowAligned => ResourceManager.GetString("AlignWithFailedException_CannotClearAlignmentOfShadowAligned", Culture);
        internal static string AlignWithFailedException_NotManuallyAligned => ResourceManager.GetString("AlignWithFailedException_NotManuallyAligned", Culture);
        internal static string AlignWithFailedException_Reason => ResourceManager.GetString("AlignWithFailedException_Reason", Culture);
        internal static string ArgumentException_DepthCannotBeCombinedWithType => ResourceManager.GetString("ArgumentException_DepthCannotBeCombinedWithType", Culture);
        internal static string CompareToFailedException_Reason => ResourceManager.GetString("CompareToFailedException_Reason", Culture);
        internal static string LoadFileAutosarSchemaValidationExceptionImpl => ResourceManager.GetString("LoadFileAutosarSchemaValidationExceptionImpl", Culture);
        internal static string LoadFileMinorDiffSchemaValidationExceptionImpl => ResourceManager.GetString("LoadFileMinorDiffSchemaValidationExceptionImpl", Culture);
        internal static string LoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException => ResourceManager.GetString("LoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException", Culture);
        internal static string LoadFileUnsupportedFileFormatExceptionImpl_UnsupportedNamespace => ResourceManager.GetString("LoadFileUnsupportedFileFormatExceptionImpl_UnsupportedNamespace", Culture);
        internal static string LoadFileUnsupportedFileFormatExceptionImpl_XmlException => ResourceManager.GetString("LoadFileUnsupportedFileFormatExceptionImpl_XmlException", Culture);
        internal static string ShadowAlignWithFailed_Reason => ResourceManager.GetString("ShadowAlignWithFailed_Reason", Culture);
        internal static string TransferFailedException_Reason => ResourceManager.GetString("TransferFailedException_Reason", Culture);
        internal static string TransferFailedException_SomeValuesCouldNotBeCopied => ResourceManager.GetString("TransferFailedException_SomeValuesCouldNotBeCopied", Culture);
        internal static string UnknownMinorDifferencesSetNameException_FromFile => ResourceManager.GetString("UnknownMinorDifferencesSetNameException_FromFile", Culture);
        internal static string UnknownMinorDifferencesSetNameException_FromOptions => ResourceManager.GetString("UnknownMinorDifferencesSetNameException_FromOptions", Culture);
    }
}
