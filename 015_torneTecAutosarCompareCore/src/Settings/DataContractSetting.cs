/*
 * Stores any value that DataContractSerializer can handle as an XML string through
 * SettingSerializer, with TransformingSetting's optional caching.
 */
namespace torneTec.AutosarCompare.Core.Settings;

public class DataContractSetting<T> : TransformingSetting<T>
{
    public DataContractSetting(string sectionName, string name, T defaultValue)
        : base(sectionName, name, defaultValue, 
            SettingSerializer.Deserialize<T>, SettingSerializer.Serialize) { }
}
