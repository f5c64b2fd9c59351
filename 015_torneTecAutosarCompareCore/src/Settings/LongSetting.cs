/*
 * Stores a signed 64-bit setting under the app-prefixed section, passing DefaultValue to the
 * reader as the fallback value.
 */
namespace torneTec.AutosarCompare.Core.Settings
{
    public class LongSetting : Setting<long>
    {
        public LongSetting(string sectionName, string name, long defaultValue)
            : base(sectionName, name, defaultValue)
        {

        }

        public override long Value
        {
            get => Reader.ReadInt64(SectionName, Name, DefaultValue);
            set => Writer.WriteInt64(SectionName, Name, value);
        }
    }
}
