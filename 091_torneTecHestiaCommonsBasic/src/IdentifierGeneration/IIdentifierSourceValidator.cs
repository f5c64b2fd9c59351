using System.Diagnostics.CodeAnalysis;

namespace torneTec.Hestia.Commons.Basic.IdentifierGeneration;

/// <summary>
/// Validation of sources for identifier generation.
/// </summary>
public interface IIdentifierSourceValidator
{
	/// <summary>
	/// Validates the specified <paramref name="source"/>. It can be used for global identifiers, local identifiers
	/// or identifier parts.
	/// </summary>
	/// <param name="source">The source to validate.</param>
	/// <param name="errorMessage">If the validation failed, the error message; otherwise, <see langword="null"/>.</param>
	/// <returns><see langword="true"/>, if the source was valid; otherwise, <see langword="false"/>.</returns>
	bool IsValidIdentifierSource(string source, [NotNullWhen(false)] out string? errorMessage);

	/// <summary>
	/// Validates the specified <paramref name="source"/>, which shall be a part of a composition.
	/// </summary>
	/// <param name="source">The source to validate.</param>
	/// <param name="errorMessage">If the validation failed, the error message; otherwise, <see langword="null"/>.</param>
	/// <returns><see langword="true"/>, if the source was valid; otherwise, <see langword="false"/>.</returns>
	bool IsValidIdentifierPart(string source, [NotNullWhen(false)] out string? errorMessage);
}
