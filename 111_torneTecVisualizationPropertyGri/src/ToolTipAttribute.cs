using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;

namespace torneTec.Visualization.PropertyGrid
{
  /// <summary>
  /// Use to define the tooltip text for a property.
  /// </summary>
  /// <remarks>If a ToolTipAttribute and a ToolTipAttributeExtended exists at
  /// the same time, the ToolTipAttributeExtended will have the higher precedence.</remarks>
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
  public class ToolTipAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the ToolTipAttribute class.
    /// </summary>
    /// <param name="value">The ToolTipText or filename for a resource dll defining the ResourceKey</param>
    /// <param name="accessType">Defines how the tooltip can be accessed.</param>
    public ToolTipAttribute(string value, ToolTipAccessType accessType = ToolTipAccessType.ByText)
    {
      this.Value = value;
      this.ToolTipAccess = accessType;
    }

    /// <summary>
    /// Initializes a new instance of the ToolTipAttribute class.
    /// </summary>
    /// <param name="resourceKey">The resource key in a resource file embedded in a dll.</param>
    /// <param name="namespaceName">The namespace of the resource file.</param>
    /// <param name="assemblyName">The containing assembly of the given namespace.</param>
    public ToolTipAttribute(string resourceKey, string namespaceName, string assemblyName)
    {
      // The resource is resolved once, when the attribute is constructed, using the current UI
      // culture at that time; later culture changes do not update Value.
      this.Value = ResourceAccess.GetString(resourceKey, namespaceName, assemblyName);
      // The looked-up text is stored as plain text, so the access type is fixed to ByText.
      this.ToolTipAccess = ToolTipAccessType.ByText;
    }

    /// <summary>
    /// Gets the value which defines the content of the tooltip.
    /// </summary>
    public string Value
    {
      get;
      private set;
    }

    /// <summary>
    /// Gets a ToolTipAccessTyp which defines how the tooltip can be accessed.
    /// </summary>
    public ToolTipAccessType ToolTipAccess
    {
      get;
      private set;
    }

    #region Helper

    /// <summary>
    /// Provides a way to access the resource files.
    /// </summary>
    internal static class ResourceAccess
    {
      /// <summary>
      /// The cache key is the assembly full name joined with the namespace, so each pair creates
      /// only one ResourceManager. The dictionary has no locking, so concurrent first use from
      /// several threads is not synchronized.
      /// </summary>
      static Dictionary<String, ResourceManager> resourceManagers =
        new Dictionary<string, ResourceManager>();

      /// <summary>
      /// Gets the string value from the resource file.
      /// </summary>
      /// <param name="resourceKey">The resource key in a resource file embedded in a dll.</param>
      /// <param name="namespaceName">The namespace of the resource file.</param>
      /// <param name="assemblyName">The containing assembly of the given namespace.</param>
      internal static string GetString(string resourceKey, string namespaceName, string assemblyName)
      {
        // Every failure listed below leaves the result empty instead of throwing, so a missing
        // assembly, resource or key shows as an empty tooltip.
        string ret = string.Empty;

        try
        {
          Assembly assembly = Assembly.Load(assemblyName);

          ResourceManager manager;
          if (resourceManagers.TryGetValue((assembly.FullName + namespaceName), out manager) == false)
          {
            manager = new ResourceManager(namespaceName, assembly);

            resourceManagers.Add((assembly.FullName + namespaceName), manager);
          }

          if (manager != null)
          {
            // ResourceManager.GetString returns null for an unknown key, so the result can be null
            // rather than empty.
            ret = manager.GetString(resourceKey, CultureInfo.CurrentUICulture);
          }
        }
        catch (InvalidOperationException)
        {
        }
        catch (ArgumentNullException)
        {
        }
        catch (ArgumentException)
        {
        }
        catch (FileNotFoundException)
        {
        }
        catch (FileLoadException)
        {
        }
        catch (BadImageFormatException)
        {
        }
        catch (MissingManifestResourceException)
        {
        }
        catch (MissingSatelliteAssemblyException)
        {
        }
        return ret;
      }
    }
    #endregion
  }
}
