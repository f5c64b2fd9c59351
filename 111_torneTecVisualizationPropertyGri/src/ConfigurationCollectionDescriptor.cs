using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Describes a collection of ConfigurationDescriptor objects.
  /// </summary>
  public class ConfigurationCollectionDescriptor
  {
    private List<ConfigurationCollectionAddElementInfo> addInfos;

    /// <summary>
    /// Inits
    /// </summary>
    public ConfigurationCollectionDescriptor( System.Collections.IEnumerable instance )
    {
      this.Instance = instance;
    }

    /// <summary>
    /// Raises when the add item infos are changed.
    /// </summary>
    public event EventHandler<EventArgs> AddItemInfoChanged;

    /// <summary>
    /// Raises when an item changed.
    /// </summary>
    public event EventHandler<EventArgs> ItemChanged;

    /// <summary>
    /// Gets the raw value of this instance.
    /// </summary>
    public System.Collections.IEnumerable Instance
    {
      get;
      private set;
    }

    /// <summary>
    /// Gets the collection of objects defined by this collection descriptor. 
    /// </summary>
    public virtual IEnumerable<ConfigurationDescriptor> Items
    {
      get
      {
        // A new descriptor may be created on each enumeration, so callers must not rely on getting
        // the same instances twice.
        return this.Instance.Cast<object>().Select(obj => ConfigurationDescriptor.GetDescriptor(obj));
      }
    }

    /// <summary>
    /// Gets or creates an instance of ConfigurationCollectionDescriptor class for 
    /// the given instance.
    /// </summary>
    /// <param name="instance">The instance for getting the ConfigurationCollectionDescriptor</param>
    /// <returns>An instance of ConfigurationCollectionDescriptor class for 
    /// the given instance</returns>
    public static ConfigurationCollectionDescriptor GetDescriptor( System.Collections.IEnumerable instance )
    {
      if( instance != null )
      {
        ConfigurationCollectionDescriptorAttribute descType =
          Attribute.GetCustomAttribute( instance.GetType(), typeof( ConfigurationCollectionDescriptorAttribute ) )
          as ConfigurationCollectionDescriptorAttribute;
        if( descType != null )
        {
          // The descriptor type named by the attribute must have a public constructor that takes
          // the collection. If the type does not derive from ConfigurationCollectionDescriptor,
          // the result is null.
          return Activator.CreateInstance( descType.ConfigurationDescriptorType, new object[] { instance } ) as ConfigurationCollectionDescriptor;
        }
        else
        {
          // A collection that is already a descriptor is returned as is; otherwise a default
          // descriptor wraps it.
          return instance as ConfigurationCollectionDescriptor ?? new ConfigurationCollectionDescriptor( instance );
        }
      }
      return null;
    }

    /// <summary>
    /// Adds the object given by <paramref name="infoText"/> in the collection.
    /// </summary>
    /// <param name="infoText">The add item information.</param>
    public virtual void Add( ConfigurationCollectionAddElementInfo infoText )
    {
    }

    /// <summary>
    /// Defines the beginning of deleting selected items. Only coding,
    /// which is done between <see cref="BeginDeleteSelectedItems"/> und 
    /// <see cref="EndDeleteSelectedItems"/> can use the internal list of selected
    /// items of the corresponding ConfigurationCollectionView.
    /// </summary>
    public virtual void BeginDeleteSelectedItems()
    {
    }

    /// <summary>
    /// Defines the ending of deleting selected items. Only coding,
    /// which is done between <see cref="BeginDeleteSelectedItems"/> und 
    /// <see cref="EndDeleteSelectedItems"/> can use the internal list of selected
    /// items of the corresponding ConfigurationCollectionView.
    /// </summary>
    public virtual void EndDeleteSelectedItems()
    {
    }

    /// <summary>
    /// Clears the add item infos.
    /// </summary>
    public void ClearAddItemInfo()
    {
      // Setting the list to null instead of clearing it makes GetAddItemInfo return an empty array
      // until new infos are added.
      this.addInfos = null;
    }

    /// <summary>
    /// Deletes the given descriptor.
    /// </summary>
    /// <param name="descriptor">The descriptor to delete.</param>
    public virtual void Delete( ConfigurationDescriptor descriptor )
    {
      if( this.IsDeletingSupported( descriptor ) )
      {
        System.Collections.IList list = this.Instance as System.Collections.IList;
        if( list != null )
        {
          // The item is removed before it is disposed, so the list never holds a disposed
          // instance. Only the first equal element is removed.
          list.Remove( descriptor.Instance );

          // Deleting passes ownership: an IDisposable instance is disposed after removal.
          IDisposable obj = descriptor.Instance as IDisposable;
          if( obj != null )
          {
            obj.Dispose();
          }
        }
      }
    }

    /// <summary>
    /// Gets the add items information.
    /// </summary>
    /// <returns>The gotten add items information.</returns>
    public ConfigurationCollectionAddElementInfo[] GetAddItemInfo()
    {
      if( this.addInfos == null )
      {
        // A fresh empty array is returned, so callers never get null.
        return new ConfigurationCollectionAddElementInfo[ 0 ];
      }

      // A copy is returned, so callers cannot change the stored list.
      return this.addInfos.ToArray();
    }

    /// <summary>
    /// Gets a value indicating whether Add/New operation is supported by
    /// the list. This implementation always returns FALSE.
    /// </summary>
    /// <returns>TRUE when Add/New operation is supported by
    /// the list or FALSE otherwise.</returns>
    public virtual bool IsAddSupported()
    {
      return false;
    }

    /// <summary>
    /// Gets a value indicating whether deleting operation is supported by
    /// the list. 
    /// </summary>
    /// <returns>TRUE when deleting operation is supported by
    /// the list or FALSE otherwise.</returns>
    public virtual bool IsDeletingSupported( ConfigurationDescriptor descriptor )
    {
      System.Collections.IList list = this.Instance as System.Collections.IList;
      // Only a writable, resizable IList supports deleting; plain enumerables and arrays do not.
      return list != null && !list.IsReadOnly && !list.IsFixedSize;
    }

    /// <summary>
    /// Gets the if the item can be moved down.
    /// </summary>
    /// <param name="descriptor">The item to check.</param>
    /// <returns>Returns if the item can be moved down or not.</returns>
    public virtual bool IsMoveDownSupported( ConfigurationDescriptor descriptor )
    {
      bool result = false;

      System.Collections.IList list = this.Instance as System.Collections.IList;
      if( list != null && !list.IsFixedSize && !list.IsReadOnly )
      {
        if( list.Count > 1 )
        {
          // An item that is not in the list has index -1, which is less than Count - 1, so this
          // still returns true for it.
          result = list.IndexOf( descriptor.Instance ) < list.Count - 1;
        }
      }

      return result;
    }

    /// <summary>
    /// Gets if the item can be moved up.
    /// </summary>
    /// <param name="descriptor">The item to check.</param>
    /// <returns>Returns if the item can be moved up or not.</returns>
    public virtual bool IsMoveUpSupported( ConfigurationDescriptor descriptor )
    {
      bool result = false;

      System.Collections.IList list = this.Instance as System.Collections.IList;
      if( list != null && !list.IsFixedSize && !list.IsReadOnly )
      {
        if( list.Count > 1 )
        {
          // An item that is not in the list has index -1, which is not 0, so this returns true for
          // it too.
          result = list.IndexOf( descriptor.Instance ) != 0;
        }
      }

      return result;
    }

    /// <summary>
    /// Moves the given descriptor down one position.
    /// </summary>
    /// <param name="descriptor">The descriptor to move.</param>
    public virtual void MoveDown( ConfigurationDescriptor descriptor )
    {
      if( this.IsMoveDownSupported( descriptor ) )
      {
        System.Collections.IList list = this.Instance as System.Collections.IList;
        if( list != null )
        {
          // The index comes from a fresh IndexOf, so with duplicates only the first equal element
          // moves. For example, index 1 in a list of 3 is moved to index 2.
          int index = list.IndexOf( descriptor.Instance );
          list.RemoveAt( index );
          list.Insert( index + 1, descriptor.Instance );
        }
      }
    }

    /// <summary>
    /// Moves the given descriptor up one position.
    /// </summary>
    /// <param name="descriptor">The descriptor to move.</param>
    public virtual void MoveUp( ConfigurationDescriptor descriptor )
    {
      if( this.IsMoveUpSupported( descriptor ) )
      {
        System.Collections.IList list = this.Instance as System.Collections.IList;
        if( list != null )
        {
          int index = list.IndexOf( descriptor.Instance );
          // After RemoveAt, inserting at index - 1 puts the item one step earlier. For example,
          // index 2 becomes index 1.
          list.RemoveAt( index );
          list.Insert( index - 1, descriptor.Instance );
        }
      }
    }

    /// <summary>
    /// Sets the add items information.
    /// </summary>
    /// <param name="text">The add item text.</param>
    public void SetAddItemInfo( string text )
    {
      this.SetAddItemInfo( new ConfigurationCollectionAddElementInfo( text ) );
    }

    /// <summary>
    /// Sets the add items information.
    /// </summary>
    /// <param name="textInfo">The add item information.</param>
    public void SetAddItemInfo( ConfigurationCollectionAddElementInfo textInfo )
    {
      if( this.addInfos == null )
      {
        // The list is created lazily, so the first add after ClearAddItemInfo starts a new list.
        this.addInfos = new List<ConfigurationCollectionAddElementInfo>();
      }

      // Duplicates and null are accepted without checks.
      this.addInfos.Add( textInfo );
    }

    /// <summary>
    /// Raises the AddItemInfoChanged event.
    /// </summary>
    public void FireAddItemInfoChangedEvent()
    {
      this.AddItemInfoChanged?.Invoke( this, EventArgs.Empty );
    }

    /// <summary>
    /// Raises the ItemChanged event.
    /// </summary>
    public void FireItemChangedEvent()
    {
      this.ItemChanged?.Invoke( this, EventArgs.Empty );
    }
  }
}
