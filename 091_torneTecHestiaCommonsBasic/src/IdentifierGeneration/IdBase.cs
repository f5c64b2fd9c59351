namespace torneTec.Hestia.Commons.Basic.IdentifierGeneration;

using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Base of identifiers that are made from a validated source string; two identifiers of the same type
/// with the same source are equal.
/// </summary>
public abstract class IdBase : IEquatable<IdBase>
{
	/// <summary>
	/// The validator that accepts every source that is not empty and not only white space.
	/// </summary>
	public static readonly IIdentifierSourceValidator DefaultValidator = new NotEmptyValidator();

	/// <summary>
	/// Initializes a new instance with its already validated <paramref name="source"/>.
	/// </summary>
	protected IdBase(string source)
	{
		Source = source;
	}

	/// <summary>
	/// The source the identifier was made from.
	/// </summary>
	public string Source { get; }

	/// <inheritdoc />
	public bool Equals(IdBase? other) => other is not null && other.GetType() == GetType() && string.Equals(other.Source, Source, StringComparison.Ordinal);

	/// <inheritdoc />
	public override bool Equals(object? obj) => Equals(obj as IdBase);

	/// <inheritdoc />
	public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Source);

	/// <inheritdoc />
	public override string ToString() => Source;

	private sealed class NotEmptyValidator : IIdentifierSourceValidator
	{
		public bool IsValidIdentifierSource(string source, [NotNullWhen(false)] out string? errorMessage)
		{
			errorMessage = string.IsNullOrWhiteSpace(source) ? "An identifier source must not be empty." : null;
			return errorMessage == null;
		}

		public bool IsValidIdentifierPart(string source, [NotNullWhen(false)] out string? errorMessage) => IsValidIdentifierSource(source, out errorMessage);
	}
}
