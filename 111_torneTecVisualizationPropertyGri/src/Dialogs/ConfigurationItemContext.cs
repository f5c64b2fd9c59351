using System;
using System.ComponentModel;


namespace torneTec.Visualization.PropertyGrid.Dialogs
{
  /// <summary>
  /// See <see cref="ITypeDescriptorContext"/>.
  /// </summary>
  public class ConfigurationItemContext : ITypeDescriptorContext, IServiceProvider
  {
    #region Constructor

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="instance">The singular instance that is to be converted.</param>
    public ConfigurationItemContext(object instance)
    {
      // This is the only state the context holds; an instance passed to the constructor cannot be
      // changed later.
      Instance = instance;
    }

    #endregion
    #region Properties

    /// <summary>
    /// Always <see langword="null"/> (not supported).
    /// </summary>
    public IContainer Container
    {
      get
      {
        // Callers must accept null, as no container, descriptor or service is offered.
        return null;
      }
    }

    /// <summary>
    /// See <see cref="ITypeDescriptorContext.Instance"/>.
    /// </summary>
    public object Instance
    {
      get;
      private set;
    }

    /// <summary>
    /// Always <see langword="null"/> (not supported).
    /// </summary>
    public PropertyDescriptor PropertyDescriptor
    {
      get
      {
        return null;
      }
    }

    #endregion
    #region Methods

    /// <summary>
    /// See <see cref="IServiceProvider.GetService"/>.
    /// </summary>
    /// <param name="serviceType">The type of service to retrieve.</param>
    /// <returns>Always <see langword="null"/> (not supported).</returns>
    public object GetService(Type serviceType)
    {
      // Returns null for every service type, so converters or editors that need a service get
      // nothing.
      return null;
    }

    /// <summary>
    /// See <see cref="ITypeDescriptorContext.OnComponentChanged"/>.
    /// </summary>
    public void OnComponentChanged()
    {
    }

    /// <summary>
    /// See <see cref="ITypeDescriptorContext.OnComponentChanging"/>.
    /// </summary>
    /// <returns>Always <see langword="false"/> (not supported).</returns>
    public bool OnComponentChanging()
    {
      // False tells the caller that the change may not go ahead.
      return false;
    }

    #endregion
  }
}
