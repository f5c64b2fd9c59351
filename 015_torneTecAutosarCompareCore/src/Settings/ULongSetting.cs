/*
 * Stores an unsigned 64-bit setting under the app-prefixed section, passing DefaultValue to the
 * reader as its fallback.
 */
namespace torneTec.AutosarCompare.Core.Settings
{
    public class ULongSetting : Setting<ulong>
    {
        public ULongSetting(string sectionName, string name, ulong defaultValue)
            : base(sectionName, name, defaultValue)
        {
        }

        public override ulong Value
        {
            get => Reader.ReadUInt64(SectionName, Name, DefaultValue);
            set => Writer.WriteUInt64(SectionName, Name, value);
        }
    }
}
