/*
 * Stores a plain string setting, passing DefaultValue to the reader as its fallback and writing
 * the value unchanged.
 */
namespace torneTec.AutosarCompare.Core.Settings;

public class StringSetting : Setting<string>
{
    public StringSetting(string sectionName, string name, string defaultValue)
        : base(sectionName, name, defaultValue)
    {
    }

    public override string Value
    {
        get => Reader.ReadString(SectionName, Name, DefaultValue);
        set => Writer.WriteString(SectionName, Name, value);
    }
}
