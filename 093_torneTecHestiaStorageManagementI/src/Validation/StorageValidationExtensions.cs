using System.Diagnostics.CodeAnalysis;
using torneTec.Hestia.StorageManagement.Interfaces.Storage;
using torneTec.Hestia.StorageManagement.Interfaces.Validation.Violation;

namespace torneTec.Hestia.StorageManagement.Interfaces.Validation;

/// <summary>
/// Provides extension methods for validating and processing entries, collections, and sections
/// in storage systems.
/// </summary>
/// <remarks>
/// This class contains methods that facilitate the conversion of violations into strongly-typed
/// rule violations, as well as basic validation procedures related to collection-based entries (e.g. emptiness checks,
/// invalid values validation or invalid keys checks). It is used to ensure that entries comply with the
/// storage system's requirements.
/// </remarks>
public static class StorageValidationExtensions
{
    /// <summary>
    /// Private, so callers get violations only through the conversion methods below. A Missing
    /// violation uses a different type whose entry holds only the key.
    /// </summary>
    private sealed class EntryRuleViolation : IEntryRuleViolation
    {
        public EntryRuleViolation(EntryViolation entryViolation, string section, IEntry entry, string? message)
        {
            Violation = entryViolation;
            Section = section;
            Entry = entry;
            Message = message;
        }

        public EntryViolation Violation { get; }

        public string Section { get; }

        public IEntry Entry { get; }

        [ExcludeFromCodeCoverage]
        public string Message { get; }

        /// <summary>
        /// Logging the violation directly gives the same text as ToLogEntryMessage.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return this.ToLogEntryMessage();
        }
    }

    private sealed class SectionRuleViolation : ISectionRuleViolation
    {
        public SectionRuleViolation(SectionViolation sectionViolation, string section, string? message)
        {
            Violation = sectionViolation;
            Section = section;
            Message = message;
        }

        public SectionViolation Violation { get; }

        public string Section { get; }

        [ExcludeFromCodeCoverage]
        public string? Message { get; }

        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return this.ToLogEntryMessage();
        }
    }

    /// <summary>
    /// Converts a <see cref="SectionViolation"/> into a strongly-typed <see cref="ISectionRuleViolation"/> by associating it with a specified section and an optional message.
    /// </summary>
    /// <param name="sectionViolation">The section violation to be converted.</param>
    /// <param name="section">The name of the section the violation is associated with. Must not be <see langword="null"/>.</param>
    /// <param name="message">An optional message to include with the violation. Can be <see langword="null"/>.</param>
    /// <returns>An <see cref="ISectionRuleViolation"/> representing the converted violation.</returns>
    public static ISectionRuleViolation ToSectionRuleViolation(this SectionViolation sectionViolation, string section,
        string? message = null)
    {
        ArgumentNullException.ThrowIfNull(section);

        return new SectionRuleViolation(sectionViolation, section, message);
    }

    /// <summary>
    /// Converts an entry rule violation into a strongly-typed <see cref="IEntryRuleViolation"/>, which encapsulates details about the violation.
    /// </summary>
    /// <param name="entryViolation">The type of entry violation to convert.</param>
    /// <param name="section">The section to which the entry belongs.</param>
    /// <param name="entry">The entry associated with the violation.</param>
    /// <param name="message">An optional message describing the violation in more detail.</param>
    /// <returns>An <see cref="IEntryRuleViolation"/> representing the converted entry rule violation.</returns>
    public static IEntryRuleViolation ToEntryRuleViolation(this EntryViolation entryViolation,
        string section, IEntry entry, string? message = null)
    {
        ArgumentNullException.ThrowIfNull(section);
        ArgumentNullException.ThrowIfNull(entry);

        // Missing is routed to the key-only violation type, so only entry.Key is kept and the
        // passed entry object is dropped. Every other kind keeps the entry as given.
        return entryViolation == EntryViolation.Missing
            ? IEntryRuleViolation.CreateMissingEntryRuleViolation(section, entry.Key, message)
            : new EntryRuleViolation(entryViolation, section, entry, message);
    }

    /// <summary>
    /// Determines whether the specified collection entry is empty.
    /// </summary>
    /// <param name="entry">The collection entry to check for emptiness.</param>
    /// <param name="section">The section associated with the collection entry.</param>
    /// <param name="violation">When the method returns, contains a rule violation object if the collection entry is empty; otherwise, <see
    /// langword="null"/>.</param>
    /// <returns><see langword="true"/> if the collection entry is empty; otherwise, <see langword="false"/>.</returns>
    public static bool IsCollectionEmpty(this ICollectionEntry entry, string section, [NotNullWhen(true)] out IRuleViolation? violation)
    {
        ArgumentNullException.ThrowIfNull(entry);
        ArgumentNullException.ThrowIfNull(section);

        // Only a collection with zero items is reported here. A collection whose items are all
        // empty strings passes and is caught by HasCollectionEmptyValues.
        if (entry.Collection.Count == 0)
        {
            violation = EntryViolation.EmptyCollection.ToEntryRuleViolation(section, entry);
            return true;
        }

        violation = null;
        return false;
    }

    /// <summary>
    /// Determines whether the entry collection associated with the specified storage entry contains any empty or
    /// whitespace string values.
    /// </summary>
    /// <param name="entry">The storage entry whose collection is evaluated for empty or whitespace string values. Cannot be null.</param>
    /// <param name="section">The name of the section in which the entry resides. Cannot be null.</param>
    /// <param name="violation">When this method returns, contains an <see cref="IEntryRuleViolation"/> describing the rule violation if the
    /// entry collection contains empty or whitespace values; otherwise, <see langword="null"/>.</param>
    /// <returns>
    /// <see langword="true"/> if the entry collection contains one or more empty or whitespace string values;
    /// otherwise, <see langword="false"/>.
    /// </returns>
    public static bool HasCollectionEmptyValues(this ICollectionEntry entry, string section,
        [NotNullWhen(true)] out IEntryRuleViolation? violation)
    {
        ArgumentNullException.ThrowIfNull(entry);
        ArgumentNullException.ThrowIfNull(section);

        // Only null or empty strings are flagged, so a value made of spaces passes. One bad item
        // is enough, and the violation does not say which item it was.
        if (entry.Collection.Any(string.IsNullOrEmpty))
        {
            violation = EntryViolation.InvalidDataFormat.ToEntryRuleViolation(section, entry, "entry collection contains null or empty values");
            return true;
        }

        violation = null;
        return false;
    }

    /// <summary>
    /// Determines whether a collection of storage entries contains any entries with invalid keys and returns the
    /// corresponding rule violations.
    /// </summary>
    /// <remarks>This method can be used to identify entries that do not conform to expected key patterns within
    /// a section of a storage dictionary. It is useful for validating or auditing storage configurations.</remarks>
    /// <param name="entries">The dictionary of storage entries to evaluate for invalid keys.</param>
    /// <param name="sectionName">The name of the section being validated, used to provide context in the returned violations.</param>
    /// <param name="isValidKey">A function that determines whether a given key is considered valid.</param>
    /// <param name="violations">When this method returns, contains a read-only collection of rule violations for each entry with an invalid
    /// key, or <see langword="null"/> if no invalid keys are found.</param>
    /// <returns><see langword="true"/> if at least one entry with an invalid key is found; otherwise, <see
    /// langword="false"/>.</returns>
    public static bool HasInvalidKeys(this IReadOnlyDictionary<string, IEntry> entries,
        string sectionName, Func<string, bool> isValidKey,
        [NotNullWhen(true)] out IReadOnlyCollection<IRuleViolation>? violations)
    {
        ArgumentNullException.ThrowIfNull(entries);
        ArgumentNullException.ThrowIfNull(sectionName);
        ArgumentNullException.ThrowIfNull(isValidKey);

        // ToList runs isValidKey once per entry before the count is read. The dictionary key is
        // the one tested, but the violation reports the entry's own Key.
        var invalidKeyViolations = entries.Where(x => !isValidKey(x.Key))
            .Select(x => EntryViolation.InvalidKey.ToEntryRuleViolation(sectionName, x.Value)).ToList();

        // An empty list becomes null, so the out value is non-null exactly when the method returns
        // true. An empty dictionary gives false.
        violations = invalidKeyViolations.Count == 0 ? null : invalidKeyViolations;

        return violations is not null;
    }

    /// <summary>
    /// Returns a log-friendly message describing the specified rule violation.
    /// </summary>
    /// <param name="violation">The rule violation to be formatted for logging. Cannot be null.</param>
    /// <returns>A string containing violation information suitable for logging and diagnostics.</returns>
    public static string ToLogEntryMessage(this IRuleViolation violation)
    {
        ArgumentNullException.ThrowIfNull(violation);

        // Example: "Section [net], Key [port] - InvalidKey - value out of range". Other
        // IRuleViolation types get only the section part.
        var message = $"Section [{violation.Section}]";

        switch (violation)
        {
            case ISectionRuleViolation sectionRuleViolation:
                // G prints the enum member name, or the number for an undefined value.
                message = $"{message} - {sectionRuleViolation.Violation:G}";
                break;
            case IEntryRuleViolation entryRuleViolation:
                message = $"{message}, Key [{entryRuleViolation.Entry.Key}] - {entryRuleViolation.Violation:G}";
                break;
        }

        // The message is appended only when non-empty, so a null or empty message leaves no
        // trailing separator.
        return !string.IsNullOrEmpty(violation.Message)
            ? $"{message} - {violation.Message}"
            : message;
    }
}
