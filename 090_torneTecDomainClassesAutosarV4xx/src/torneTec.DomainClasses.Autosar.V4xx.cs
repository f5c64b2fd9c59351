using global::torneTec.DomainClasses.Autosar.Foundation;

[assembly: global::System.Resources.NeutralResourcesLanguage("en")]
[assembly: AutosarSchema("URI_FOR_AUTOSAR_V4_STANDARD")]
