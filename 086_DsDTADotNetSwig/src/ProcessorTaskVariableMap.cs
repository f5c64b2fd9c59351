/*
 * Exposes a native map from int keys to opaque TaskVariableMap pointers as a .NET IDictionary.
 * Lookups, inserts and removals go straight to DsDTA4PINVOKE, and native errors are rethrown from
 * SWIGPendingException after each call that checks it. Keys are read by walking a native iterator
 * that is created, advanced and destroyed within one property call. Values, CopyTo and the
 * enumerator build on a snapshot of those keys and then fetch each value again by key. The public
 * constructors create an owning wrapper, so Dispose or the finalizer deletes the native map
 * exactly once.
 */
namespace DsDTADotNetSwig {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ProcessorTaskVariableMap : IDisposable, IDictionary<int, SWIGTYPE_p_TaskVariableMap>, ICollection<KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>>, IEnumerable<KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ProcessorTaskVariableMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ProcessorTaskVariableMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an undisposed owning map still free its native memory when the wrapper is collected.
  /// </summary>
  ~ProcessorTaskVariableMap() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed afterwards, so
  /// repeated Dispose or finalizer calls never delete the same map twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DsDTA4PINVOKE.delete_ProcessorTaskVariableMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The getter wraps the native pointer in a new non-owning wrapper on each access, and both
  /// getter and setter rethrow any pending native exception.
  /// </summary>
  public SWIGTYPE_p_TaskVariableMap this[int key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }


  /// <summary>
  /// Makes two native calls, a containment check and then a lookup, and returns null with false
  /// when the key is absent.
  /// </summary>
  public bool TryGetValue(int key, out SWIGTYPE_p_TaskVariableMap value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Calls get_next_key exactly Count times on one native iterator and destroys it afterwards. For
  /// an empty map, no iterator is created at all.
  /// </summary>
  public ICollection<int> Keys {
    get {
      ICollection<int> keys = new List<int>();
      int count = Count;
      if (count > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < count; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Enumerates through the type-safe enumerator, so each value is fetched again by key from the
  /// native map.
  /// </summary>
  public ICollection<SWIGTYPE_p_TaskVariableMap> Values {
    get {
      ICollection<SWIGTYPE_p_TaskVariableMap> vals = new List<SWIGTYPE_p_TaskVariableMap>();
      foreach (KeyValuePair<int, SWIGTYPE_p_TaskVariableMap> pair in this)
        vals.Add(pair.Value);
      return vals;
    }
  }

  public void Add(KeyValuePair<int, SWIGTYPE_p_TaskVariableMap> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Short-circuits, so the native Remove runs only when Contains reports a match for both key and
  /// value.
  /// </summary>
  public bool Remove(KeyValuePair<int, SWIGTYPE_p_TaskVariableMap> item) {
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(KeyValuePair<int, SWIGTYPE_p_TaskVariableMap> item) {
    if ((object)this[item.Key] == (object)item.Value) return true;
    return false;
  }

  public void CopyTo(KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Validates before copying anything. For example, with array length 5, arrayIndex 3 and Count 3,
  /// the sum 3+3=6 exceeds 5 and the method throws.
  /// </summary>
  public void CopyTo(KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are copied into a list first, so the native iterator is released before any per-key
    // lookups run.
    IList<int> keyList = new List<int>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      int k = keyList[i];
      array.SetValue(new KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>(k, this[k]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>> IEnumerable<KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>>.GetEnumerator() {
    return new ProcessorTaskVariableMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ProcessorTaskVariableMapEnumerator(this);
  }

  public ProcessorTaskVariableMapEnumerator GetEnumerator() {
    return new ProcessorTaskVariableMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ProcessorTaskVariableMapEnumerator : IEnumerator<KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>>
  {
    private ProcessorTaskVariableMap collectionRef;
    /// <summary>
    /// Key snapshot taken at construction, which MoveNext indexes by position.
    /// </summary>
    private IList<int> keyCollection;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Map size at construction, compared on every MoveNext and Reset to detect insertions or
    /// removals.
    /// </summary>
    private int currentSize;

    public ProcessorTaskVariableMapEnumerator(ProcessorTaskVariableMap collection) {
      collectionRef = collection;
      keyCollection = new List<int>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<int, SWIGTYPE_p_TaskVariableMap> Current {
      // Checks run in order: not yet started, then past the end, then invalidated by a size change
      // that MoveNext recorded by nulling currentObject.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the index stays inside the snapshot and the size still matches. For
    /// example, with 3 entries and one Add made after construction, size 4 differs from 3, so
    /// MoveNext returns false and a later Current throws "Collection modified.".
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        int key = keyCollection[currentIndex];
        currentObject = new KeyValuePair<int, SWIGTYPE_p_TaskVariableMap>(key, collectionRef[key]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is rewound before the size check, so even when this throws, the enumerator is
    /// already reset.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  /// <summary>
  /// Allocates a new native map and marks the wrapper as owning it.
  /// </summary>
  public ProcessorTaskVariableMap() : this(DsDTA4PINVOKE.new_ProcessorTaskVariableMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native map that other points to; a null other is passed as a zero pointer, and any
  /// native error is rethrown.
  /// </summary>
  public ProcessorTaskVariableMap(ProcessorTaskVariableMap other) : this(DsDTA4PINVOKE.new_ProcessorTaskVariableMap__SWIG_1(ProcessorTaskVariableMap.getCPtr(other)), true) {
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return DsDTA4PINVOKE.ProcessorTaskVariableMap_size(swigCPtr);
  }

  public bool empty() {
    return DsDTA4PINVOKE.ProcessorTaskVariableMap_empty(swigCPtr);
  }

  public void Clear() {
    DsDTA4PINVOKE.ProcessorTaskVariableMap_Clear(swigCPtr);
  }

  private SWIGTYPE_p_TaskVariableMap getitem(int key) {
    // The result is non-owning, so disposing it never frees memory that belongs to the map.
    SWIGTYPE_p_TaskVariableMap ret = new SWIGTYPE_p_TaskVariableMap(DsDTA4PINVOKE.ProcessorTaskVariableMap_getitem(swigCPtr, key), false);
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int key, SWIGTYPE_p_TaskVariableMap x) {
    DsDTA4PINVOKE.ProcessorTaskVariableMap_setitem(swigCPtr, key, SWIGTYPE_p_TaskVariableMap.getCPtr(x));
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(int key) {
    return DsDTA4PINVOKE.ProcessorTaskVariableMap_ContainsKey(swigCPtr, key);
  }

  public void Add(int key, SWIGTYPE_p_TaskVariableMap val) {
    DsDTA4PINVOKE.ProcessorTaskVariableMap_Add(swigCPtr, key, SWIGTYPE_p_TaskVariableMap.getCPtr(val));
    if (DsDTA4PINVOKE.SWIGPendingException.Pending) throw DsDTA4PINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(int key) {
    return DsDTA4PINVOKE.ProcessorTaskVariableMap_Remove(swigCPtr, key);
  }

  /// <summary>
  /// Each iterator this returns must be passed to destroy_iterator; Keys is the only caller and
  /// pairs the two calls.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return DsDTA4PINVOKE.ProcessorTaskVariableMap_create_iterator_begin(swigCPtr);
  }

  private int get_next_key(IntPtr swigiterator) {
    return DsDTA4PINVOKE.ProcessorTaskVariableMap_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    DsDTA4PINVOKE.ProcessorTaskVariableMap_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
