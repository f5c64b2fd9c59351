using System.Linq;

namespace torneTec.DomainClasses.Autosar.Foundation
{
  /// <summary>
  /// This interface represents an element within the XML model that is referrable.
  /// </summary>
  public interface IAutosarReferrableObject : IAutosarObject
  {
    /// <summary>
    /// The universally unique identifier of this referrable object.
    /// </summary>
    string Uuid { get; set;  }

    /// <summary>
    /// The short name of this referrable object.
    /// </summary>
    string ShortName { get; set;  }


    /// <summary>
    /// Composes a path containing all "shortNames" from containing packages up to the current object.
    /// </summary>
    string ElementPath { get; }
  }
}
