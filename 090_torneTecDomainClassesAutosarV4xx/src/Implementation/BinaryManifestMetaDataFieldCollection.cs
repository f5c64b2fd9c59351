/*
 * Holds an ordered list of binary manifest meta-data fields and sets each member's ParentElement
 * to the collection when it is added, inserted or assigned by name. The name indexer scans items
 * in order, and reads and writes both act on the first item whose short name matches. AddNew
 * creates a field through the factory, adds it, and only then names it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Collections.Generic;

  /// <inheritdoc/>
  public class BinaryManifestMetaDataFieldCollection : AutosarObjectCollection<IBinaryManifestMetaDataField>, IBinaryManifestMetaDataFieldCollection
  {
    /// <inheritdoc/>
    public BinaryManifestMetaDataFieldCollection() : base()
    {
    }

    /// <inheritdoc/>
    public BinaryManifestMetaDataFieldCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Retrieves the child with the specified short name.
    /// </summary>
    /// <value>
    /// The retrieved child. If no matching element can be found, null is returned.
    /// </value>
    /// <category>Referrables</category>
    public IBinaryManifestMetaDataField this[string shortName]
    {
      get
      {
        IEnumerator<IBinaryManifestMetaDataField> enumerator = this.GetEnumerator();
        // Linear scan, so with duplicate short names only the earliest one is ever returned.
        while (enumerator.MoveNext())
        {
          IBinaryManifestMetaDataField item = enumerator.Current;
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      set
      {
        for (int i = 0; i < this.Count; ++i)
        {
          if (base[i].ShortName == shortName)
          {
            // A non-null value replaces the first match in place, keeping its position; null
            // removes that match instead.
            if (value != null)
            {
              base[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }
        // With no match, a non-null value is appended at the end and a null value changes nothing.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <inheritdoc/>
    public new void Add(IBinaryManifestMetaDataField item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <inheritdoc/>
    public IBinaryManifestMetaDataField AddNew(string shortName = null)
    {
      IBinaryManifestMetaDataField ret = V4xxMain.Factory.CreateBinaryManifestMetaDataField(null);
      Add(ret);
      if (shortName != null)
      {
        // A null shortName leaves the new field unnamed.
        ret.ShortName = shortName;
      }
      return ret;
    }

    /// <inheritdoc/>
    public new void Insert(int index, IBinaryManifestMetaDataField item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit ISortableCollection entry point that forwards to the collection's own Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
