using torneTec.Common;
using torneTec.Common.FrameComponent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// Loads the frame components.
	/// </summary>
	internal class ComponentLoader
	{
		/// <summary>
		/// Instance with the information about the components.
		/// </summary>
		private readonly List<FrameComponentInfo> components = new List<FrameComponentInfo>();

		/// <summary>
		/// Read-only access to NXFrame configuration.
		/// </summary>
		private readonly IPluginLoaderConfiguration configuration;

		/// <summary>
		/// Access to the message handler.
		/// </summary>
		private readonly IMessageHandler messageHandler;

		/// <summary>
		/// Access to the trace writer.
		/// </summary>
		private readonly ITraceWriter traceWriter;

		/// <summary>
		/// The initialization constructor.
		/// </summary>
		/// <param name="configuration">
		/// Read-only access to NXFrame configuration.
		/// </param>
		/// <param name="messageHandler">
		/// Access to the message handler.
		/// </param>
		/// <param name="traceWriter">
		/// Access to the trace writer.
		/// </param>
		internal ComponentLoader(IPluginLoaderConfiguration configuration, IMessageHandler messageHandler, ITraceWriter traceWriter)
		{
			this.configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
			this.messageHandler = messageHandler ?? throw new ArgumentNullException(nameof(messageHandler));
			this.traceWriter = traceWriter ?? throw new ArgumentNullException(nameof(traceWriter));
		}

		/// <summary>
		/// Gets access to the <see cref="IFrameComponentLoader"/>-instances.
		/// </summary>
		internal IReadOnlyList<IFrameComponentLoader> Components
		{
			get
			{
				return this.components;
			}
		}

		/// <summary>
		/// Creates an <see cref="IFrameComponentLoader"/> and adds it to <see cref="Components"/>.
		/// </summary>
		/// <param name="assemblyName">
		/// The name or file name of the assembly to load.
		/// </param>
		/// <param name="priority">
		/// The load priority.
		/// </param>
		internal void Add(string assemblyName, int priority)
		{
			if (string.IsNullOrEmpty(assemblyName))
			{
				throw new ArgumentNullException(nameof(assemblyName));
			}

			this.components.Add(new FrameComponentInfo(assemblyName, priority, this));
		}

		/// <summary>
		/// Sort the components by <see cref="FrameComponentInfo.Priority"/>.
		/// </summary>
		internal void PrepareLoading()
		{
			// OrderByDescending is stable, so the highest priority comes first and equal
			// priorities keep the order in which they were added.
			var sorted = this.components.OrderByDescending(c => c.Priority).ToList();
			this.components.Clear();
			this.components.AddRange(sorted);
		}

		/// <summary>
		/// Loads the component.
		/// </summary>
		/// <param name="component">
		/// The information of the component to load.
		/// </param>
		/// <returns>
		/// An instance of an IFrameComponent or null in case of a license failure.
		/// </returns>
		private IFrameComponent Load(FrameComponentInfo component)
		{
			TraceMethods.Info(this.traceWriter, $"Loading component: {component.DesiredAssemblyName}");
			IFrameComponent loaded = null;
			try
			{
				// A license check failure skips both branches below and returns null without
				// logging, which is the null result callers see for a license failure.
				var assemblyInstance = Assembly.Load(component.DesiredAssemblyName);
				if (assemblyInstance != null)
				{
					if (this.configuration.IsComponentLicenseValid(assemblyInstance.GetName().Name))
					{
						// Set before creating the instance so later error messages show the
						// resolved full name instead of the requested name.
						component.AssemblyName = assemblyInstance.FullName;

						// Only the first exported type implementing IFrameComponent is used; any
						// others in the assembly are ignored.
						var type = assemblyInstance.ExportedTypes?.FirstOrDefault(t => typeof(IFrameComponent).IsAssignableFrom(t));
						if (type != null)
						{
							try
							{
								loaded = (IFrameComponent)Activator.CreateInstance(type);
							}
							catch (Exception ex)
							{
								this.LogLoadException(component, $"Cannot create: {type}", ex);
								// The outer catch catches this rethrow again, so a creation
								// failure is logged twice, first with the type and then with the
								// assembly name.
								throw;
							}
						}
						else
						{
							var text = $"No component class found: {component.DesiredAssemblyName}";
							TraceMethods.Error(this.traceWriter, text);
							// A missing component class is logged but not thrown; the method
							// returns null, as it does for a license failure.
							this.LogLoadErrorMessage(component, text);
						}
					}
				}
				else
				{
					this.LogLoadErrorMessage(component, "Cannot load.");
				}
			}
			catch (Exception ex)
			{
				this.LogLoadException(component, "Cannot load: " + component.DesiredAssemblyName, ex);
				throw;
			}

			return loaded;
		}

		private void LogLoadException(FrameComponentInfo componentInfo, string text, Exception ex)
		{
			TraceMethods.Exception(this.traceWriter, text, ex);
			this.LogLoadErrorMessage(componentInfo, text + ", " + ex.Message);
		}

		private void LogLoadErrorMessage(FrameComponentInfo componentInfo, string text)
		{
			// AssemblyName is the full name if loading got far enough to set it, otherwise the
			// requested name.
			var result = FrameMessages.CannotLoadComponent(componentInfo.AssemblyName);
			result.AddChild(FrameMessages.InternalError(text));
			this.messageHandler.Log(result);
		}

		/// <summary>
		/// Contains the internal information about an component which should be loaded.
		/// It implements <see cref="IFrameComponentLoader"/> for the access by the
		/// NXFrameEnvironment.NET-Assembly.
		/// </summary>
		private class FrameComponentInfo : IFrameComponentLoader
		{
			/// <summary>
			/// Access to the parent <see cref="ComponentLoader"/>.
			/// </summary>
			private readonly ComponentLoader loader;

			/// <summary>
			/// The name or file name of the assembly to load.
			/// </summary>
			private string assemblyName;

			/// <summary>
			/// The initialization constructor.
			/// </summary>
			/// <param name="desiredAssemblyName">
			/// The name or file name of the assembly to load.
			/// </param>
			/// <param name="priority">
			/// The load priority.
			/// </param>
			/// <param name="loader">
			/// Access to the parent <see cref="ComponentLoader"/>.
			/// </param>
			internal FrameComponentInfo(string desiredAssemblyName, int priority, ComponentLoader loader)
			{
				if (string.IsNullOrEmpty(desiredAssemblyName))
				{
					throw new ArgumentException(nameof(desiredAssemblyName));
				}

				this.DesiredAssemblyName = desiredAssemblyName;
				this.loader = loader ?? throw new ArgumentNullException(nameof(loader));
				this.Priority = priority;
			}

			/// <summary>
			/// Gets the name of the assembly to load or the assembly name after loading.
			/// </summary>
			public string AssemblyName
			{
				get
				{
					// An empty or null resolved name falls back to the requested name, so this
					// never returns empty.
					if (!string.IsNullOrEmpty(this.assemblyName))
					{
						return this.assemblyName;
					}
					else
					{
						return this.DesiredAssemblyName;
					}
				}

				set
				{
					this.assemblyName = value;
				}
			}

			/// <summary>
			/// Gets the name or file name of the assembly to load.
			/// </summary>
			internal string DesiredAssemblyName { get; }

			/// <summary>
			/// Gets the load priority.
			/// </summary>
			internal int Priority { get; }

			/// <summary>
			/// Loads the component.
			/// </summary>
			/// <returns>
			/// An instance of an <see cref="IFrameComponent"/> or null in case of a license failure.
			/// </returns>
			public IFrameComponent Load()
			{
				// Delegates to the parent so the loader's configuration, message handler and trace
				// writer are used without each info holding them.
				return this.loader.Load(this);
			}
		}
	}
}
