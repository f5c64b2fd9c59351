/*
 * Stores a boolean setting as an integer.
 */
namespace torneTec.AutosarCompare.Core.Settings;

public class BoolSetting : Setting<bool>
{
    public BoolSetting(string sectionName, string name, bool defaultValue)
        : base(sectionName, name, defaultValue)
    {
    }

    public override bool Value
    {
        // Only a stored 1 reads as true; stored values such as 0, 2 or -1 read as false.
        get => Reader.ReadInt32(SectionName, Name, DefaultValue ? 1 : 0) == 1;
        set => Writer.WriteInt32(SectionName, Name, value ? 1 : 0);
    }
}
