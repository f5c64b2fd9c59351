using torneTec.Hestia.StorageManagement.Interfaces.Storage;

namespace torneTec.Hestia.StorageManagement.Interfaces.DataSource;

/// <summary>
/// Represents the persistence layer for storage data, providing methods to persist, create or update, and remove
/// entries.
/// </summary>
/// <remarks>The IStoragePersistence interface extends IReadOnlyDataSource, allowing for both read and write
/// operations. Implementations of this interface can be used to manage persistent storage of data, ensuring that data
/// integrity is maintained through structured entry management. It includes methods for creating, updating, and removing
/// entries within specified sections, along with a method for persisting all stored data.</remarks>
public interface IStoragePersistence : IReadOnlyDataSource
{
    /// <summary>
    /// The only member without a body, so every implementation must persist the whole data set
    /// here.
    /// </summary>
    void Persist(
        IDictionary<string, ICollection<IEntry>> data);

    /// <summary>
    /// Default bodies return false and change nothing, so an implementation may support only
    /// Persist. As default interface members they are reachable only through an IStoragePersistence
    /// reference unless a class declares them.
    /// </summary>
    bool CreateOrUpdate(string section, IEntry entry)
    {
        return false;
    }

    bool RemoveEntry(string section, string key)
    {
        return false;
    }

    bool RemoveSection(string section)
    {
        return false;
    }
}
