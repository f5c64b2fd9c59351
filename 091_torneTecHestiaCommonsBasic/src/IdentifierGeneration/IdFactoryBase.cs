namespace torneTec.Hestia.Commons.Basic.IdentifierGeneration;

/// <summary>
/// Creates identifiers of type <typeparamref name="TId"/> from sources that its validator accepts.
/// </summary>
/// <typeparam name="TId">The identifier type.</typeparam>
public abstract class IdFactoryBase<TId>
	where TId : IdBase
{
	private readonly IIdentifierSourceValidator validator;

	/// <summary>
	/// Initializes a new instance with the <paramref name="validator"/> that checks each source.
	/// </summary>
	protected IdFactoryBase(IIdentifierSourceValidator validator)
	{
		this.validator = validator;
	}

	/// <summary>
	/// Creates the identifier of <paramref name="source"/>.
	/// </summary>
	/// <exception cref="ArgumentException">The validator refused the source.</exception>
	public TId Invoke(string source)
	{
		if (!validator.IsValidIdentifierSource(source, out var errorMessage))
		{
			throw new ArgumentException(errorMessage, nameof(source));
		}

		return CreateId(source);
	}

	/// <summary>
	/// Creates the identifier of an already validated <paramref name="source"/>.
	/// </summary>
	protected abstract TId CreateId(string source);
}
