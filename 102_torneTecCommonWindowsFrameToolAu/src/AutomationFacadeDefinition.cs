/*
 * Wraps automation implementation objects in facade objects and ties each facade to its
 * implementation through the IAutomationFacadeSite.Facade slot. A facade's constructor writes
 * itself into that slot, and the GetFacade extension and FacadeEnumerator read the slot back, so
 * later lookups return the facade already registered. Once DetachSite clears the stored
 * implementation, any later access through Impl throws a COMException with the disconnected error
 * code. The enumerator marshals its calls through an STAInvoker when it reports InvokeRequired,
 * and wraps each item it yields in a facade.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using torneTec.Common.Automation;
using torneTec.Common.ManagedResources;


namespace torneTec.Common.Windows.Frame.ToolAutomation
{
  public abstract class AutomationFacade<T> : IAutomationFacade where T : class
  {
    ///<summary>Error code for leave automation object</summary>
    private const int RPC_E_DISCONNECTED = unchecked((int)0x80010108);

    private T impl;

    /// <summary>
    /// Raises the COM disconnected error rather than a NullReferenceException, so COM clients see a
    /// standard HRESULT once the site has been detached or was never accepted.
    /// </summary>
    internal void EnsureConnected()
    {
      if (impl == null)
      {
        throw new System.Runtime.InteropServices.COMException(Resource.Invalidobject, RPC_E_DISCONNECTED);
      }
    }

    protected T Impl
    {
      get
      {
        EnsureConnected();
        return impl;
      }
    }

    protected AutomationFacade(T impl)
    {
      if (impl == null)
        throw new ArgumentNullException("impl");

      // The implementation must also implement IAutomationFacadeSite; otherwise this cast throws
      // InvalidCastException and no facade is built.
      var automationFacadeSite = (IAutomationFacadeSite)impl;
      automationFacadeSite.Facade = this;

      // in case of RCW: Facade returns the facade object attached to the implementation object
      if (automationFacadeSite.Facade == this)
        this.impl = impl;
    }

    #region IAutomationFacade Members

    /// <summary>
    /// Returns the raw field without EnsureConnected, so after DetachSite this yields null instead
    /// of throwing.
    /// </summary>
    object IAutomationFacade.Site
    {
      get { return impl; }
    }
    /// <summary>
    /// After this, every Impl access in derived classes throws through EnsureConnected; the site's
    /// Facade slot itself is left untouched.
    /// </summary>
    void IAutomationFacade.DetachSite()
    {
      impl = default(T);
    }
    object IAutomationFacade.GetFacade()
    {
      return this;
    }
    #endregion
  }

  static class AutomationFacadeMethods
  {
    internal static T GetFacade<T>(this T impl, Func<T, T> createFacade) where T : class
    {
      if (impl == null)
      {
        throw new InvalidOperationException("Frame object is null");
      }

      // The facade is not stored here: createFacade is expected to construct an AutomationFacade,
      // whose constructor registers itself in this slot, so the next call for the same object
      // takes the early return.
      var facadeSite = (IAutomationFacadeSite)impl;
      // in case of RCW: Facade returns the facade object attached to the implementation object
      var facade = facadeSite.Facade;
      if (facade != null)
      {
        // Throws InvalidCastException if the registered facade does not implement T.
        return (T)facade;
      }

      var result = createFacade(impl);
      if (result == null)
      {
        throw new InvalidOperationException("Cannot create facade");
      }

      return result;
    }
  }

  internal class FacadeEnumerator : IEnumerator
  {
    readonly IEnumerator impl;
    readonly Func<object, object> createFacade;
    private readonly STAInvoker staInvoker = new STAInvoker();

    internal FacadeEnumerator(IEnumerator impl, Func<object, object> createFacade)
    {
      // createFacade is not checked, and Current calls it only for items that have no facade yet.
      this.impl = impl ?? throw new ArgumentNullException("impl");
      this.createFacade = createFacade;
    }

    public bool MoveNext()
    {
      // As part of a interprocess communication
      if (staInvoker.InvokeRequired)
      {
        // The delegate is bound to this instance by method name, so the call reruns this same
        // method on the invoker's side, where InvokeRequired is expected to be false and the
        // direct branch runs.
        STAInvoker.STACallWrapper<bool> staCallWrapper = (STAInvoker.STACallWrapper<bool>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<bool>), this, "MoveNext");
        return staInvoker.Call<bool>(staCallWrapper);
      }
      else
      {
        using (AutomationFlag flag = new AutomationFlag(true))
        {
          return impl.MoveNext();
        }
      }
    }

    public void Reset()
    {
      // As part of a interprocess communication
      if (staInvoker.InvokeRequired)
      {
        STAInvoker.STACallWrapperVoid staCallWrapper = (STAInvoker.STACallWrapperVoid)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapperVoid), this, "Reset");
        staInvoker.Call(staCallWrapper);
        return;
      }
      using (new AutomationFlag(true))
      {
        impl.Reset();
      }
    }

    public object Current
    {
      get
      {
        // As part of a interprocess communication
        if (staInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<object> staCallWrapper = (STAInvoker.STACallWrapper<object>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<object>), this, "get_Current");
          return staInvoker.Call<object>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {
            // Each item must implement IAutomationFacadeSite or the cast throws; a null item is
            // returned as null without calling createFacade.
            var origin = (IAutomationFacadeSite)impl.Current;
            if (origin == null)
            {
              return null;
            }
            return origin.Facade ?? createFacade(origin);
          }
        }
      }
    }
  }


}
