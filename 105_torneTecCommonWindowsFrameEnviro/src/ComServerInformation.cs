using torneTec.Common;
using torneTec.Common.Windows.Frame.ToolAutomation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// Contains the information about an COM server which should be loaded.
	/// It implements <see cref="IComServerLoader"/> for the access by the
	/// NXFrameEnvironment.NET-Assembly.
	/// </summary>
	internal class ComServerInformation : IComServerLoader
	{
		/// <summary>
		/// The list of registration arguments for the COM server.
		/// </summary>
		private readonly List<Tuple<string, string>> arguments = new List<Tuple<string, string>>();

		/// <summary>
		/// The name or file name of the assembly to load.
		/// </summary>
		private readonly string desiredAssemblyName;

		/// <summary>
		/// Access to the message handler.
		/// </summary>
		private readonly IMessageHandler messageHandler;

		/// <summary>
		/// Access to the trace writer.
		/// </summary>
		private readonly ITraceWriter traceWriter;

		/// <summary>
		/// The name of the assembly which implements the COM server or the file name
		/// after loading.
		/// </summary>
		private string assemblyName;

		/// <summary>
		/// The initialization constructor.
		/// </summary>
		/// <param name="desiredAssemblyName">
		/// The name or file name of the assembly to load.
		/// </param>
		/// <param name="traceWriter">
		/// Access to the trace writer.
		/// </param>
		/// <param name="messageHandler">
		/// Access to the message handler.
		/// </param>
		internal ComServerInformation(string desiredAssemblyName, ITraceWriter traceWriter, IMessageHandler messageHandler)
		{
			if (string.IsNullOrEmpty(desiredAssemblyName))
			{
				throw new ArgumentException(nameof(desiredAssemblyName));
			}

			this.desiredAssemblyName = desiredAssemblyName;
			this.messageHandler = messageHandler ?? throw new ArgumentNullException(nameof(messageHandler));
			this.traceWriter = traceWriter ?? throw new ArgumentNullException(nameof(traceWriter));
		}

		/// <summary>
		/// Gets the assembly key of the COM server (i.e. "{AppName}.{Implementation}")
		/// or the assembly key after loading.
		/// </summary>
		public string AssemblyName
		{
			get
			{
				if (!string.IsNullOrEmpty(this.assemblyName))
				{
					return this.assemblyName;
				}
				else
				{
					return this.desiredAssemblyName;
				}
			}
		}

		/// <summary>
		/// Gets an array of key/value pairs. Each pair provides an argument that is required
		/// for registering the COM server.
		/// </summary>
		public Tuple<string, string>[] RegistrationArguments
		{
			get
			{
				// Returns a copy, so callers cannot change the stored arguments; arguments added
				// later do not appear in arrays already returned.
				return this.arguments.ToArray();
			}
		}

		/// <summary>
		/// Loads the component.
		/// </summary>
		/// <returns>
		/// An instance of an <see cref="IComServer"/>.
		/// </returns>
		/// <exception cref="InvalidOperationException">
		/// If is cannot load the assembly or find an <see cref="IComServer"/>.
		/// </exception>
		public IComServer Load()
		{
			TraceMethods.Info(this.traceWriter, "Loading COM server: " + this.desiredAssemblyName);
			IComServer loaded;
			try
			{
				var assemblyInstance = Assembly.Load(this.desiredAssemblyName);
				if (assemblyInstance != null)
				{
					// Unlike components there is no license check; the full name is recorded as
					// soon as the assembly loads.
					this.assemblyName = assemblyInstance.FullName;

					// The first exported type implementing IComServer is used; further matches are
					// ignored.
					var type = assemblyInstance.ExportedTypes?.FirstOrDefault(t => typeof(IComServer).IsAssignableFrom(t));
					if (type != null)
					{
						// Activator failures reach the catch below, which logs them and rethrows
						// the original exception.
						loaded = (IComServer)Activator.CreateInstance(type);
					}
					else
					{
						var assemblyName = this.AssemblyName;
						var text = $"No server class found: {assemblyName}";
						TraceMethods.Error(this.traceWriter, text);
						var messageInfo = FrameMessages.CannotLoadComponent(assemblyName);
						this.messageHandler.Log(messageInfo);
						// This exception is caught by the catch below as well, so this failure is
						// traced and logged a second time, there with an internal error child.
						throw new InvalidOperationException(text);
					}
				}
				else
				{
					var assemblyName = this.AssemblyName;
					var text = "Cannot load: " + assemblyName;
					TraceMethods.Error(this.traceWriter, text);
					var messageInfo = FrameMessages.CannotLoadComponent(assemblyName);
					this.messageHandler.Log(messageInfo);
					throw new InvalidOperationException(text);
				}
			}
			catch (Exception ex)
			{
				var assemblyName = this.AssemblyName;
				var text = "Cannot load: " + assemblyName;
				TraceMethods.Exception(this.traceWriter, text, ex);
				var messageInfo = FrameMessages.CannotLoadComponent(assemblyName);
				messageInfo.AddChild(FrameMessages.InternalError(text + ", " + ex.Message));
				this.messageHandler.Log(messageInfo);
				throw;
			}

			return loaded;
		}

		/// <summary>
		/// Appends the specified element to the end of the <see cref="RegistrationArguments"/>.
		/// </summary>
		internal void AddArgument(string name, string value)
		{
			// Arguments keep their insertion order and duplicate names are not rejected.
			this.arguments.Add(new Tuple<string, string>(name, value));
		}
	}

}
