/*
 * Stores an enum setting by member name rather than by numeric value.
 */
using System;
namespace torneTec.AutosarCompare.Core.Settings;

public class EnumSetting<T> : Setting<T>
    where T : Enum
{
    public EnumSetting(string sectionName, string name, T defaultValue)
        : base(sectionName, name, defaultValue)
    {
    }

    public override T Value
    {
        // Enum.Parse is case-sensitive here and throws if the stored text names no member of T.
        get => 
            (T)Enum.Parse(typeof(T), 
                Reader.ReadString(SectionName, Name, 
                    Enum.GetName(typeof(T), DefaultValue)!));
        set => Writer.WriteString(SectionName, Name, Enum.GetName(typeof(T), value)!);
    }
}
