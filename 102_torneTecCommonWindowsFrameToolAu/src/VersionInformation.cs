/*
 * Exposes product version numbers and names to automation clients through a COM-visible facade
 * over an IViVersionInformation implementation. Each of the five explicit interface getters
 * follows the same pattern. When the STAInvoker reports InvokeRequired, the getter re-enters
 * itself through the invoker via a delegate bound by its full explicit-interface name. Otherwise
 * it sets an AutomationFlag for the duration of the read and returns a private same-named
 * property, which reads from the base Impl. After the site is detached, every getter throws the
 * disconnected COMException from Impl.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.Automation.ProductInformation;
using torneTec.Common.Automation;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
  /// <summary>
  /// COM clients see IViVersionInformation as the default interface; the members are explicit
  /// implementations, so they are reached only through that interface.
  /// </summary>
  [ComVisible(true),ComDefaultInterface(typeof(IViVersionInformation))]
  public class VersionInformation : AutomationFacade<IViVersionInformation>, IViVersionInformation
  {
    /// <summary>
    /// Each facade instance owns its own invoker, so the InvokeRequired check is made per instance.
    /// </summary>
    private STAInvoker m_STAInvoker = new STAInvoker();

    internal VersionInformation(IViVersionInformation impl) : base(impl)
    {}
    #region " Implementation of IViVersionInformation "
    int IViVersionInformation.Major
    {
      get
      {	
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          // The method name string must match the compiler-visible name of the explicit
          // implementation, namespace included; if the interface is renamed or moved,
          // Delegate.CreateDelegate throws ArgumentException at this point rather than at compile
          // time.
          STAInvoker.STACallWrapper<int> staCallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Common.Automation.ProductInformation.IViVersionInformation.get_Major");
          return m_STAInvoker.Call<int>(staCallWrapper);
        }
        else
        {
          // Inside the class, the unqualified Major binds to the private property below, not to
          // this explicit interface member, so the call does not recurse.
          using (AutomationFlag flag = new AutomationFlag(true))
          {	
            return Major;
          }
        }
      }
    }

    private int Major
    {
      get
      {
        // Impl runs EnsureConnected first, so a detached facade throws COMException here instead
        // of reading a null implementation.
        return Impl.Major;
      }
    }

    int IViVersionInformation.Minor
    {
      get
      {	
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<int> staCallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Common.Automation.ProductInformation.IViVersionInformation.get_Minor");
          return m_STAInvoker.Call<int>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {	
            return Minor;
          }
        }
      }
    }
    private int Minor
    {
      get
      {
        return Impl.Minor;
      }
    }

    int IViVersionInformation.Maintenance
    {
      get
      {	
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<int> staCallWrapper = (STAInvoker.STACallWrapper<int>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<int>), this, "torneTec.Common.Automation.ProductInformation.IViVersionInformation.get_Maintenance");
          return m_STAInvoker.Call<int>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {	
            return Maintenance;
          }
        }
      }
    }
    private int Maintenance
    {
      get
      {
        return Impl.Maintenance;
      }
    }

    string IViVersionInformation.SpecialBuild
    {
      get
      {	
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<string> staCallWrapper = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Common.Automation.ProductInformation.IViVersionInformation.get_SpecialBuild");
          return m_STAInvoker.Call<string>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {	
            return SpecialBuild;
          }
        }
      }
    }
    private string SpecialBuild
    {
      get
      {
        return Impl.SpecialBuild;
      }
    }

    string IViVersionInformation.ReleaseName
    {
      get
      {	
        // As part of a interprocess communication
        if (m_STAInvoker.InvokeRequired)
        {
          STAInvoker.STACallWrapper<string> staCallWrapper = (STAInvoker.STACallWrapper<string>)Delegate.CreateDelegate(typeof(STAInvoker.STACallWrapper<string>), this, "torneTec.Common.Automation.ProductInformation.IViVersionInformation.get_ReleaseName");
          return m_STAInvoker.Call<string>(staCallWrapper);
        }
        else
        {
          using (AutomationFlag flag = new AutomationFlag(true))
          {	
            return ReleaseName;
          }
        }
      }
    }
    private string ReleaseName
    {
      get
      {
        return Impl.ReleaseName;
      }
    }
    #endregion
  }
}
