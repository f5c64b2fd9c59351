/*
 * Stores a double setting as a 64-bit float under the app-prefixed section, passing DefaultValue
 * to the reader as its fallback.
 */
namespace torneTec.AutosarCompare.Core.Settings;

public class DoubleSetting : Setting<double>
{
    public DoubleSetting(string sectionName, string name, double defaultValue)
        : base(sectionName, name, defaultValue)
    {

    }

    public override double Value
    {
        get => Reader.ReadFloat64(SectionName, Name, DefaultValue);
        set => Writer.WriteFloat64(SectionName, Name, value);
    }
}
