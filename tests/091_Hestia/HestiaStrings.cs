namespace Tests.Hestia;

/// <summary>
/// Resource type of the test enum; its texts are in HestiaStrings.resx beside it.
/// </summary>
public class HestiaStrings
{
}
