/*
 * Exposes the view set collection and its individual view sets to automation clients as
 * COM-visible facades over IVsViewSets and IVsViewSet implementations. Each explicit interface
 * member checks the instance's STAInvoker and, if a call is required, re-enters itself through
 * Call with a delegate bound by its full explicit-interface name, passing any arguments along.
 * Otherwise it sets an AutomationFlag while a private same-named member forwards to Impl. View
 * sets are always handed out wrapped: single results go through the static GetFacade helper, and
 * enumeration goes through FacadeEnumerator, so a view set that already has a facade comes back
 * with that same facade instead of a second one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using torneTec.Common.Automation.ViewSets;
using torneTec.Common.Automation;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
  /// <summary>
  /// Every IVsViewSets member is implemented explicitly, so COM clients and managed callers reach
  /// them only through the interface; the private members share the interface names but are not
  /// reachable from outside.
  /// </summary>
  [ComVisible(true)]
  [ComDefaultInterface(typeof(IVsViewSets))]
  public class ViewSets : AutomationFacade<IVsViewSets>, IVsViewSets
  {
    private STAInvoker m_STAInvoker = new STAInvoker();

    internal ViewSets(IVsViewSets impl) : base(impl)
    { }

    #region IVsViewSets Members
    IVsViewSet IVsViewSets.ActiveViewSet
    {
      get
      {
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          // The string must match the explicit implementation's full name, such as the
          // get_ActiveViewSet accessor here; a mismatch makes CreateDelegate throw
          // ArgumentException when this branch runs.
          STAInvoker.STACallWrapper<IVsViewSet> staCallWrapper = (STAInvoker.STACallWrapper<IVsViewSet>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IVsViewSet>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.get_ActiveViewSet");
          return m_STAInvoker.Call<IVsViewSet>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {
            return ActiveViewSet;
          }
        }
      }
    }
    private IVsViewSet ActiveViewSet
    {
      get
      {
        // If the implementation has no active view set and returns null, the helper returns null
        // rather than throwing.
        return GetFacade(Impl.ActiveViewSet);
      }
    }

    int IVsViewSets.Count
    {
      get
      {
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<int> staCallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.get_Count");
          return m_STAInvoker.Call<int>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {
            return Count;
          }
        }
      }
    }
    private int Count
    {
      get
      {
        return Impl.Count;
      }
    }
    /// <summary>
    /// The AutomationFlag in the direct branch covers only the creation of the enumerator; each
    /// MoveNext, Reset and Current call on the returned FacadeEnumerator sets its own flag and does
    /// its own invoker check.
    /// </summary>
    System.Collections.IEnumerator IVsViewSets.GetEnumerator()
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapper<System.Collections.IEnumerator> staCallWrapper = (STAInvoker.STACallWrapper<System.Collections.IEnumerator>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<System.Collections.IEnumerator>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.GetEnumerator");
        return m_STAInvoker.Call<System.Collections.IEnumerator>(staCallWrapper);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          return GetEnumerator();
        }
      }
    }
    private System.Collections.IEnumerator GetEnumerator()
    {
      // Items are wrapped lazily as Current is read, and Current returns an item's registered
      // facade before it falls back to this lambda. The lambda's cast throws InvalidCastException
      // for an item that is not an IVsViewSet.
      return new FacadeEnumerator(Impl.GetEnumerator(), viewSet => new ViewSet((IVsViewSet)viewSet));
    }

    IVsViewSet IVsViewSets.Item(object Index)
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapper<IVsViewSet, object> staCallWrapper = (STAInvoker.STACallWrapper<IVsViewSet, object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IVsViewSet, object>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.Item");
        // Index is passed to Call as an argument, so the re-entered call receives the same value
        // on the invoker's side.
        return m_STAInvoker.Call<IVsViewSet, object>(staCallWrapper, Index);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          return Item(Index);
        }
      }
    }
    private IVsViewSet Item(object index)
    {
      // Index is forwarded as-is; how it is matched, by position or by name, and what happens when
      // nothing matches are up to the implementation.
      return GetFacade(Impl.Item(index));
    }

    bool IVsViewSets.Contains(string Name)
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        // Contains returns a plain bool, so unlike Item and Add it needs no facade wrapping.
        STAInvoker.STACallWrapper<bool,string> staCallWrapper = (STAInvoker.STACallWrapper<bool,string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool,string>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.Contains");
        return m_STAInvoker.Call<bool,string>(staCallWrapper, Name);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          return Contains(Name);
        }
      }
    }
    private bool Contains(string name)
    {
      return Impl.Contains(name);
    }

    IVsViewSet IVsViewSets.Add(string Name)
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapper<IVsViewSet, string> staCallWrapper = (STAInvoker.STACallWrapper<IVsViewSet, string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<IVsViewSet, string>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.Add");
        return m_STAInvoker.Call<IVsViewSet, string>(staCallWrapper, Name);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          return Add(Name);
        }
      }
    }
    private IVsViewSet Add(string name)
    {
      // A newly added view set has no facade yet, so the helper creates a ViewSet, which registers
      // itself on the new object.
      return GetFacade(Impl.Add(name));
    }

    void IVsViewSets.SaveActive()
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        // The void delegate type has no return value, so nothing comes back from the invoker and
        // the method simply ends.
        STAInvoker.STACallWrapperVoid staCallWrapperVoid = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.SaveActive");
        m_STAInvoker.Call(staCallWrapperVoid);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          SaveActive();
        }
      }
    }
    private void SaveActive()
    {
      Impl.SaveActive();
    }

    void IVsViewSets.ResetActive()
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapperVoid staCallWrapperVoid = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.ResetActive");
        m_STAInvoker.Call(staCallWrapperVoid);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          ResetActive();
        }
      }
    }
    private void ResetActive()
    {
      Impl.ResetActive();
    }

    void IVsViewSets.Export(string FullPath)
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapperVoid<string> staCallWrapperVoid = (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.Export");
        m_STAInvoker.Call(staCallWrapperVoid, FullPath);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          Export(FullPath);
        }
      }
    }
    private void Export(string fullPath)
    {
      Impl.Export(fullPath);
    }

    void IVsViewSets.Import(string FullPath, bool OverrideExisting)
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        // Both arguments are passed in declaration order, so the two-argument void delegate must
        // keep the order string, then bool.
        STAInvoker.STACallWrapperVoid<string,bool> staCallWrapperVoid = (STAInvoker.STACallWrapperVoid<string,bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string,bool>), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.Import");
        m_STAInvoker.Call(staCallWrapperVoid, FullPath, OverrideExisting);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          Import(FullPath, OverrideExisting);
        }
      }
    }
    private void Import(string fullPath, bool overrideExisting)
    {
      Impl.Import(fullPath, overrideExisting);
    }

    void IVsViewSets.ResetToPredefined()
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapperVoid staCallWrapperVoid = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Common.Automation.ViewSets.IVsViewSets.ResetToPredefined");
        m_STAInvoker.Call(staCallWrapperVoid);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          ResetToPredefined();
        }
      }
    }
    private void ResetToPredefined()
    {
      Impl.ResetToPredefined();
    }
    #endregion

    #region helpers

    /// <summary>
    /// The null check is needed because AutomationFacadeMethods.GetFacade throws
    /// InvalidOperationException on null. With it, a null ActiveViewSet, Item or Add result reaches
    /// the caller as null; without it, the caller would get that exception.
    /// </summary>
    static private IVsViewSet GetFacade(IVsViewSet viewSet)
    {
      if (viewSet == null) return null;
      // Either returns the facade already registered on viewSet or constructs a new ViewSet, whose
      // base constructor registers it so that later lookups for the same object return the same
      // instance.
      return AutomationFacadeMethods.GetFacade(viewSet, v => new ViewSet(v));
    }
    #endregion
  }

  /// <summary>
  /// Wraps a single view set; instances are produced by the ViewSets helper and enumerator, because
  /// the constructor is internal.
  /// </summary>
  [ComVisible(true)]
  [ComDefaultInterface(typeof(IVsViewSet))]
  public class ViewSet : AutomationFacade<IVsViewSet>, IVsViewSet
  {
    /// <summary>
    /// Kept separate from the collection's invoker, so each view set facade does its own
    /// InvokeRequired check.
    /// </summary>
    private STAInvoker m_STAInvoker = new STAInvoker();

    internal ViewSet(IVsViewSet impl)	: base(impl)
    { }

    #region " Implementation of IVsViewSet "
    string IVsViewSet.Name
    {
      get
      {
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<string> staCallWrapper = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Common.Automation.ViewSets.IVsViewSet.get_Name");
          return m_STAInvoker.Call<string>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {
            return Name;
          }
        }
      }
      set
      {
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          // A setter re-enters through set_Name with a one-argument void delegate, passing value
          // to the invoker as the argument.
          STAInvoker.STACallWrapperVoid<string> staCallWrapperVoid = (STAInvoker.STACallWrapperVoid<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid<string>), this, "torneTec.Common.Automation.ViewSets.IVsViewSet.set_Name");
          m_STAInvoker.Call(staCallWrapperVoid, value);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {
            // Assigns the private Name property below, which writes through Impl, so a detached
            // facade throws the disconnected COMException here.
            Name = value;
          }
        }
      }

    }
    private string Name
    {
      get
      {
        return Impl.Name;
      }
      set
      {
        Impl.Name = value;
      }
    }

    bool IVsViewSet.IsPredefined
    {
      get
      {
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<bool> staCallWrapper = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Common.Automation.ViewSets.IVsViewSet.get_IsPredefined");
          return m_STAInvoker.Call<bool>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {
            return IsPredefined;
          }
        }
      }
    }
    private bool IsPredefined
    {
      get
      {
        return Impl.IsPredefined;
      }
    }

    bool IVsViewSet.Active
    {
      get
      {
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<bool> staCallWrapper = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "torneTec.Common.Automation.ViewSets.IVsViewSet.get_Active");
          return m_STAInvoker.Call<bool>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {
            return Active;
          }
        }
      }
    }
    private bool Active
    {
      get
      {
        return Impl.Active;
      }
    }

    /// <summary>
    /// Once the view set is removed, this facade stays registered on its implementation object;
    /// nothing in this class detaches it.
    /// </summary>
    void IVsViewSet.Remove()
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapperVoid staCallWrapperVoid = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Common.Automation.ViewSets.IVsViewSet.Remove");
        m_STAInvoker.Call(staCallWrapperVoid);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          Remove();
        }
      }
    }
    private void Remove()
    {
      Impl.Remove();
    }

    /// <summary>
    /// Activation is forwarded as-is; the Active getter and the collection's ActiveViewSet read the
    /// resulting state back from the implementation.
    /// </summary>
    void IVsViewSet.Activate()
    {
      // As part of a interprocess communication
      if (m_STAInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapperVoid staCallWrapperVoid = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "torneTec.Common.Automation.ViewSets.IVsViewSet.Activate");
        m_STAInvoker.Call(staCallWrapperVoid);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          Activate();
        }
      }
    }
    private void Activate()
    {
      Impl.Activate();
    }
    #endregion
  }
}
