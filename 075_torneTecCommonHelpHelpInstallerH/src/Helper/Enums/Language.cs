namespace torneTec.Common.Help.HelpInstallerHandler.Helper.Enums;

/// <summary>
/// Language of a help file; it picks the language folder the file is installed to.
/// </summary>
public enum Language
{
	English,
	Japanese
}
