/*
 * Collects frame plugins from XML lists: first the file named after the executable plus
 * ".Plugins.xml" in its directory, then every *.Plugins.xml directly in its FramePlugins
 * subdirectory. <component> entries go to the component loader with a priority, and <inject>
 * entries with their <arg> children go to the COM server loader. Once every file is read, the
 * component loader prepares loading. Any failure reading a file is logged through the message
 * handler and cancels startup with NoPlugins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Environment
{
	internal class PluginManager : IPluginLoader
	{
		private readonly ComponentLoader components;
		private readonly ComServerLoader comServers;
		private readonly IMessageHandler messageHandler;
		private readonly ITraceWriter traceWriter;

		internal PluginManager(IPluginLoaderConfiguration configuration, IMessageHandler messageHandler, ITraceWriter traceWriter, IShutdown shutdown)
		{
			if (configuration == null)
			{
				throw new ArgumentNullException(nameof(configuration));
			}

			if (shutdown == null)
			{
				throw new ArgumentNullException(nameof(shutdown));
			}

			this.messageHandler = messageHandler ?? throw new ArgumentNullException(nameof(messageHandler));
			this.traceWriter = traceWriter ?? throw new ArgumentNullException(nameof(traceWriter));

			TraceMethods.Info(this.traceWriter, "Initializing plugin manager...");

			this.components = new ComponentLoader(configuration, messageHandler, traceWriter);
			this.comServers = new ComServerLoader(messageHandler, traceWriter);

			// Example: executable "App.exe" gives "App.Plugins.xml" in the same directory. This
			// file is required: if it is missing or unreadable, reading fails and startup is
			// cancelled.
			string configFilePath = Path.Combine(configuration.ExecutableDirectory, Path.GetFileNameWithoutExtension(configuration.ExecutableFileName) + ".Plugins.xml");
			this.ReadPluginsConfiguration(configFilePath, shutdown);

			string directoryPath = Path.Combine(configuration.ExecutableDirectory, "FramePlugins");
			try
			{
				DirectoryInfo directory = new DirectoryInfo(directoryPath);
				// A missing FramePlugins directory is not an error; only a SecurityException
				// during the search is traced and skipped, and other exceptions propagate.
				if (directory.Exists)
				{
					foreach (FileInfo file in directory.GetFiles("*.Plugins.xml", SearchOption.TopDirectoryOnly))
					{
						this.ReadPluginsConfiguration(file.FullName, shutdown);
					}
				}
			}
			catch (SecurityException ex)
			{
				TraceMethods.Exception(this.traceWriter, "Cannot search for additional plugin files.", ex);
			}

			// Runs once, after every plugin file has added its entries.
			this.components.PrepareLoading();
		}

		public IReadOnlyList<IFrameComponentLoader> Components => this.components.Components;

		public IReadOnlyList<IComServerLoader> ComServers => this.comServers.ComServers;

		private void ReadPluginsConfiguration(string path, IShutdown shutdown)
		{
			try
			{
				XmlReaderSettings settings = new XmlReaderSettings
				{
					CheckCharacters = false,
					IgnoreComments = true,
					IgnoreProcessingInstructions = true,
					IgnoreWhitespace = true,
				};

				using (XmlReader reader = XmlReader.Create(path, settings))
				{
					// Tracks the current enabled <inject> element; <arg> elements attach to it
					// only while it is set.
					ComServerInformation comServerInformation = null;

					while (reader.Read())
					{
						if (reader.NodeType == XmlNodeType.Element)
						{
							if (reader.Name == "component")
							{
								// A new <component> or <inject> ends the previous inject's scope,
								// so later <arg> elements cannot attach to it.
								comServerInformation = null;

								// Missing 'enabled' counts as true, and missing 'priority' as 0; a
								// disabled entry is skipped entirely.
								bool enabled = XmlReaderMethods.GetAttribute(reader, "enabled", true);
								if (enabled)
								{
									string assembly = reader.GetAttribute("assembly");
									if (string.IsNullOrWhiteSpace(assembly))
									{
										throw new XmlException("<component> without 'assembly'.");
									}

									int priority = XmlReaderMethods.GetAttribute(reader, "priority", 0);
									this.components.Add(assembly, priority);
								}
							}
							else if (reader.Name == "inject")
							{
								comServerInformation = null;

								bool enabled = XmlReaderMethods.GetAttribute(reader, "enabled", true);
								if (enabled)
								{
									string assembly = reader.GetAttribute("assembly");
									if (string.IsNullOrWhiteSpace(assembly))
									{
										throw new XmlException("<inject> without 'assembly'.");
									}

									// A disabled inject leaves the tracker null, so its <arg>
									// children are ignored.
									comServerInformation = this.comServers.Add(assembly);
								}
							}
							else if (reader.Name == "arg" && comServerInformation != null)
							{
								string name = reader.GetAttribute("name");
								if (string.IsNullOrWhiteSpace(name))
								{
									throw new XmlException("<arg> without 'name'.");
								}

								string value = reader.GetAttribute("value");
								// A missing 'value' attribute is passed on as null.
								comServerInformation.AddArgument(name, value);
							}
						}
						else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "inject")
						{
							comServerInformation = null;
						}
					}
				}
			}
			catch (Exception ex)
			{
				string details = $"Cannot read plugins file: {path}";
				TraceMethods.Exception(this.traceWriter, details, ex);

				IMessageInfo message = FrameMessages.CannotStartApplication("Cannot load plugins.");
				message.AddChild(FrameMessages.InternalError($"{details}, {ex.Message}"));
				this.messageHandler.Log(message);

				shutdown.CancelStartup(ShutdownReason.NoPlugins);
			}
		}
	}
}
