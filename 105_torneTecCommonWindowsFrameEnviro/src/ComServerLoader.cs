using System;
using System.Collections.Generic;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// Collects the information about the COM servers which must be founded.
	/// </summary>
	internal class ComServerLoader
	{
		/// <summary>
		/// List of <see cref="ComServerInformation"/> instances.
		/// </summary>
		private readonly List<ComServerInformation> servers = new List<ComServerInformation>();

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
		/// <param name="messageHandler">
		/// Access to the message handler.
		/// </param>
		/// <param name="traceWriter">
		/// Access to the trace writer.
		/// </param>
		internal ComServerLoader(
			IMessageHandler messageHandler,
			ITraceWriter traceWriter)
		{
			this.messageHandler = messageHandler ?? throw new ArgumentNullException(nameof(messageHandler));
			this.traceWriter = traceWriter ?? throw new ArgumentNullException(nameof(traceWriter));
		}

		/// <summary>
		/// Gets the information about the COM servers which must be founded.
		/// </summary>
		internal IReadOnlyList<IComServerLoader> ComServers
		{
			get
			{
				// The list is returned directly, not copied, so later calls to Add show up through
				// this view.
				return this.servers;
			}
		}

		/// <summary>
		/// Creates a new <see cref="ComServerInformation"/> and appends it
		/// into the <see cref="ComServers"/> collection.
		/// </summary>
		/// <param name="assemblyName">
		/// The name or file name of the COM server to add.
		/// </param>
		/// <returns>
		/// The new <see cref="ComServerInformation"/> to initialize further.
		/// </returns>
		internal ComServerInformation Add(String assemblyName)
		{
			// Null and empty names are rejected here with ArgumentException, as
			// ComServerInformation rejects them too.
			if (string.IsNullOrEmpty(assemblyName))
			{
				throw new ArgumentException(nameof(assemblyName));
			}

			// Each server gets the loader's shared message handler and trace writer.
			var server = new ComServerInformation(assemblyName, this.traceWriter, this.messageHandler);
			this.servers.Add(server);
			// The returned instance is already in ComServers, so arguments added to it afterwards
			// are seen by consumers of that list.
			return server;
		}
	}
}
