/*
 * Stores any type as a string, converting it with caller-supplied functions in both directions.
 * When CacheKind is MayCache, each instance keeps its first read value until the next write.
 */
using System;

namespace torneTec.AutosarCompare.Core.Settings;

public class TransformingSetting<T> : Setting<T>
{
    private T cachedValue;
    private bool isCachedValueAvailable;
    private Func<string, T> FromString { get; }
    private Func<T, string> MakeString { get; }

    public TransformingSetting(string sectionName, string name, T defaultValue, 
        Func<string, T> fromString, Func<T, string> makeString)
        : base(sectionName, name, defaultValue)
    {
        FromString = fromString;
        MakeString = makeString;
    }

    public override T Value
    {
        get
        {
            if (CacheKind == SettingCacheKind.MayCache)
            {
                if (!isCachedValueAvailable)
                {
                    cachedValue = ReadCurrentValue();
                    isCachedValueAvailable = true;
                }

                return cachedValue;
            }
            else
            {
                return ReadCurrentValue();
            }
        }
        set
        {
            // Writing clears the cache, so the next read reloads from the store rather than
            // returning the written object.
            isCachedValueAvailable = false;
            cachedValue = default!;
            Writer.WriteString(SectionName, Name, MakeString(value));
        }
    }

    /// <summary>
    /// A missing entry yields FromString(MakeString(DefaultValue)), so the default passes through
    /// both conversions.
    /// </summary>
    private T ReadCurrentValue() =>
        FromString(Reader.ReadString(SectionName, Name, MakeString(DefaultValue)));
}
