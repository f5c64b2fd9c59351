using System.Diagnostics.CodeAnalysis;
using torneTec.Hestia.StorageManagement.Interfaces.Storage;

namespace torneTec.Hestia.StorageManagement.Interfaces.Validation.Violation;

/// <summary>
/// Represents a violation of a rule associated with a specific storage entry within a section.
/// </summary>
/// <remarks>Use this interface to capture and report validation errors that occur for individual entries in a
/// storage context. Implementations provide detailed information about the specific entry, the nature of the
/// violation, and contextual details such as the section in which the entry resides and an optional descriptive
/// message.</remarks>
public interface IEntryRuleViolation : IRuleViolation
{
    /// <summary>
    /// Gets the type of entry violation currently associated with this instance.
    /// </summary>
    EntryViolation Violation { get; }

    /// <summary>
    /// Gets the storage entry associated with the rule violation.
    /// </summary>
    IEntry Entry { get; }

    /// <summary>
    /// Lets code outside this assembly create a Missing violation without access to the internal
    /// type.
    /// </summary>
    public static IEntryRuleViolation CreateMissingEntryRuleViolation(string section, string key,
        string? message = null)
    {
        return new MissingEntryRuleViolation(section, key, message);
    }
}

/// <summary>
/// Violation is fixed to Missing. Entry is a placeholder that carries only the key, since a missing
/// entry has no value to report.
/// </summary>
internal class MissingEntryRuleViolation : IEntryRuleViolation
{
    public MissingEntryRuleViolation(string section, string key, string? message = null)
    {
        // Key is checked before section, so when both are null the key is reported.
        ArgumentNullException.ThrowIfNull(key);

        Section = section ?? throw new ArgumentNullException(nameof(section));

        Entry = new MissingEntry(key);

        Message = message;
    }

    public string? Message { get; }

    public string Section { get; }

    public EntryViolation Violation => EntryViolation.Missing;

    public IEntry Entry { get; }

    public override string ToString()
    {
        return this.ToLogEntryMessage();
    }

    private sealed class MissingEntry : IEntry
    {
        public MissingEntry(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }
}
