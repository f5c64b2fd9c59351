// Generated REST client support of the inventory service, after the application API's.
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

/// <summary>
/// Represents a container holding tokens.
/// </summary>
/// <typeparam name="TTokenBase">The type of the tokens to contain.</typeparam>
public sealed class TokenContainer<TTokenBase> where TTokenBase : TokenBase
{
    /// <summary>
    /// Gets the contained tokens.
    /// </summary>
    public List<TTokenBase> Tokens { get; } = new();

    /// <summary>
    /// Initializes a new instance of the <see cref="TokenContainer{TTokenBase}"/> class.
    /// </summary>
    public TokenContainer()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TokenContainer{TTokenBase}"/> class
    /// which contains the provided tokens.
    /// </summary>
    /// <param name="tokens"> Tokens to initialize with.</param>
    public TokenContainer(IEnumerable<TTokenBase> tokens)
    {
        // ToList copies the sequence, so later changes to tokens are not seen in Tokens, and a
        // null argument throws. This list replaces the empty one from the property initializer.
        Tokens = tokens.ToList();
    }
}
