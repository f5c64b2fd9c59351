/*
 * Gives access to a device's inventory through the handle's inventory API and keeps a cached XML
 * copy on the handle. StartScanningEvents loads the inventory, caches its XML and address prefix,
 * and starts a background loop on a WebSocket event channel. On each complete event message, the
 * loop fetches the whole inventory again and raises OnInventoryStatusChanged only when the XML
 * text differs. Reads and writes block on the asynchronous API and log failures rather than
 * throwing. StopScanningEvents cancels the loop and clears the token source so scanning can be
 * started again.
 */
using System;
using System.IO;
using System.Net.WebSockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using torneTec.HostCoreServer.HardwareDeviceAccess.Export;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;
using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation
{
    /// <summary>
    /// Class representing an access to the inventory of a hardware interface module (HIM).
    /// </summary>
    public class InventoryControl : IInventoryControl
    {
        /// <summary>
        /// Reference to the associated device handle.
        /// </summary>
        private readonly WebApiDeviceHandle deviceHandle;

        /// <summary>
        /// The XML inventory's APE address format.
        /// </summary>
        private string? inventoryAddressPrefix;

        /// <summary>
        /// Provides the opportunity to cancel the thread that scans the events.
        /// </summary>
        private CancellationTokenSource? inventoryEventsTokenSource;

        /// <inheritdoc />
        public event EventHandler<InventoryEventArgs>? OnInventoryStatusChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryControl"/> class.
        /// </summary>
        /// <param name="deviceHandle">Reference to the associated device handle.</param>
        public InventoryControl(WebApiDeviceHandle deviceHandle)
        {
            this.deviceHandle = deviceHandle;
        }

        /// <inheritdoc />
        public IInventorySession CreateSession()
        {
            return new InventorySession(this.deviceHandle);
        }

        /// <inheritdoc />
        public Stream? ReadMemory()
        {
            // Without a cached XML inventory (scanning never loaded one), no stream is returned.
            if (this.deviceHandle.XmlInventory is null)
            {
                return null;
            }

            var inventory = Encoding.UTF8.GetBytes(this.deviceHandle.XmlInventory);
            // The stream is read-only over the UTF-8 bytes of the cached XML.
            return new MemoryStream(inventory, 0, inventory.Length, false);
        }

        /// <inheritdoc />
        public object? ReadParameterValue(string address)
        {
            try
            {
                // Blocks on the async read. When InventoryApi is null the null-conditional yields
                // null, and any exception is logged at Critical level and null is returned.
                return this.deviceHandle.InventoryApi?.GetInventoryParameterAsync<object>(address).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
#pragma warning disable S2629
                this.deviceHandle.Logger?.LogCritical("{EMessage}", e.Message);
            }

            return default;
        }

        /// <inheritdoc />
        public void WriteParameterValue(IInventorySession invSession, IHimAccessRestrictionHandle restrictionHandle, string address, object? value)
        {
            try
            {
                // Strips the cached prefix from XML-style addresses. With prefix "ROOT[1]/Board/",
                // "ROOT[1]/Board/Temp/Max" becomes "Temp/Max". Before scanning has set the prefix,
                // the address is passed unchanged.
                var newAddress = string.IsNullOrEmpty(this.inventoryAddressPrefix) ? address : address.Replace(this.inventoryAddressPrefix, string.Empty);

                // Blocks on the asynchronous write, so any failure reaches the catch block and is
                // logged.
                this.deviceHandle.InventoryApi?.WriteInventoryParameterAsync(newAddress, value).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
#pragma warning disable S2629
                this.deviceHandle.Logger?.LogCritical("{EMessage}", e.Message);
            }
        }

        /// <inheritdoc />
        public void ApplyParameter(IInventorySession invSession, IHimAccessRestrictionHandle restrictionHandle, string address)
        {
        }

        /// <inheritdoc />
        public void StartScanningEvents(bool cacheAndSyncInventory)
        {
            // Returns without loading or starting the event loop when the inventory is already
            // valid or when caching was not requested.
            if (this.deviceHandle.ValidInventory || !cacheAndSyncInventory)
            {
                return;
            }

            try
            {
                // A LinkInfo of another type throws here and is caught below, leaving the
                // inventory marked invalid.
                var linkInfo = (WebApiLinkInfo)this.deviceHandle.LinkInfo;

                if (linkInfo.Inventory is null)
                {
                    // An inventory already cached on the link info is reused, so only the first
                    // call fetches from the device.
                    linkInfo.Inventory = this.deviceHandle.InventoryApi?.GetInventoryAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                }

                var inventory = linkInfo.Inventory as Inventory;

                this.inventoryAddressPrefix = inventory?.XmlAddressPrefix;
                this.deviceHandle.XmlInventory = inventory?.GetAsXml();

                // The inventory counts as valid only if the link info holds an Inventory instance
                // with a non-null key.
                this.deviceHandle.ValidInventory = inventory?.InventoryNodes.Key is not null;
            }
            catch (Exception)
            {
                this.deviceHandle.ValidInventory = false;
            }

            this.deviceHandle.Logger?.LogDebug("Start scanning inventory events for {IpAddress}", this.deviceHandle.IPAddress);
            // This check runs after the inventory load. A second start therefore still refreshes
            // the cache before it throws.
            if (this.inventoryEventsTokenSource != null)
            {
                throw new InvalidOperationException("Inventory events are already activated.");
            }

            // The loop holds only a weak reference to the handle, so it ends once the handle has
            // been collected.
            var deviceHandleRef = new WeakReference<WebApiDeviceHandle>(this.deviceHandle);
            this.inventoryEventsTokenSource = new CancellationTokenSource();
            var cancellationToken = this.inventoryEventsTokenSource.Token;
            // The started task is not awaited. Its lifetime is tied to the token source that
            // StopScanningEvents cancels.
            Task.Run(() => this.ReceiveEvent(deviceHandleRef, cancellationToken), cancellationToken);
        }

        /// <inheritdoc />
        public void StopScanningEvents()
        {
            this.deviceHandle.Logger?.LogDebug("Stop scanning inventory events for {IpAddress}", this.deviceHandle.IPAddress);
            // Cancel makes the loop's wait throw OperationCanceledException, which ends the loop.
            // Setting the field to null afterwards allows a later restart.
            this.inventoryEventsTokenSource?.Cancel();
            this.inventoryEventsTokenSource?.Dispose();
            this.inventoryEventsTokenSource = null;
        }

        /// <inheritdoc />
        public bool IsInventorySynchronized()
        {
            return this.deviceHandle.ValidInventory;
        }

        /// <summary>
        /// Thread task to scan for events from a hardware interface module (HIM).
        /// </summary>
        /// <param name="weakReference">Reference to the calling deviceHandle.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        private void ReceiveEvent(WeakReference<WebApiDeviceHandle> weakReference, CancellationToken cancellationToken)
        {
            string message = string.Empty;

            // If no channel is created, the loop condition fails at once and the method only
            // reaches the final dispose.
            var websocket = this.deviceHandle.InventoryApi?.CreateEventChannelAsync().ConfigureAwait(false).GetAwaiter().GetResult();
            if (websocket is null)
            {
                this.deviceHandle.Logger?.LogDebug("Failed to start scanning inventory events for {IpAddress}", this.deviceHandle.IPAddress);
            }

            // The loop runs while the handle is alive, the socket is open, the API exists and no
            // stop has been requested.
            while (weakReference.TryGetTarget(out var deviceHandle) && websocket is not null && websocket.State == System.Net.WebSockets.WebSocketState.Open && deviceHandle.InventoryApi is not null && !cancellationToken.IsCancellationRequested)
            {
                try
                {
                    // A 256-byte buffer means longer messages arrive as several frames. These are
                    // appended to message until EndOfMessage.
                    ArraySegment<byte> buffer = new ArraySegment<byte>(new byte[256]);
                    var recieveTask = websocket.ReceiveAsync(buffer, CancellationToken.None);
                    // The receive is wrapped so that Wait can observe the scan token. A stop then
                    // interrupts the wait even though the receive itself was started with
                    // CancellationToken.None.
                    var task = Task.Run(() => { return recieveTask.ConfigureAwait(false).GetAwaiter().GetResult(); }, cancellationToken);
                    try
                    {
                        task.Wait(cancellationToken);
                    }
                    catch (AggregateException ex) when (ex.InnerException is WebSocketException inner)
                    {
                        // Unwraps the WebSocketException with its original stack so that the
                        // reconnect handler below catches it.
                        ExceptionDispatchInfo.Capture(inner).Throw();
                    }

                    if (task.IsCompleted)
                    {
                        // A close frame from the device ends the loop normally.
                        if (recieveTask.Result.MessageType == WebSocketMessageType.Close)
                        {
                            deviceHandle.Logger?.LogDebug("Event channel was closed: {CloseStatus}", recieveTask.Result.CloseStatus);
                            break;
                        }

                        message += Helpers.Helpers.GetMessage(buffer, recieveTask.Result);
                        if (recieveTask.Result.EndOfMessage)
                        {
                            deviceHandle.Logger?.LogDebug("Event occurred from {IpAddress}: {Message}", deviceHandle.IPAddress, message);

                            message = string.Empty;
                            var valueHasChanged = false;

                            try
                            {
                                // The event text is only logged. The full inventory is fetched
                                // again to find out what changed.
                                var inventory = deviceHandle.InventoryApi?.GetInventoryAsync().ConfigureAwait(false).GetAwaiter().GetResult();

                                var currInventoryXml = inventory?.GetAsXml();
                                // Different lengths mean a change. Equal lengths fall through to
                                // an ordinal character comparison.
                                if (currInventoryXml?.Length != deviceHandle.XmlInventory?.Length)
                                {
                                    valueHasChanged = true;
                                }
                                else
                                {
                                    var left = currInventoryXml.AsSpan();
                                    var right = deviceHandle.XmlInventory.AsSpan();
                                    for (var i = 0; i < left.Length; ++i)
                                    {
                                        if (left[i] != right[i])
                                        {
                                            valueHasChanged = true;
                                            break;
                                        }
                                    }
                                }

                                ((WebApiLinkInfo)deviceHandle.DeviceInfo.LinkInfo).Inventory = inventory;

                                // The new inventory and XML are stored even when nothing changed,
                                // and the inventory is marked valid again.
                                deviceHandle.XmlInventory = currInventoryXml;
                                deviceHandle.ValidInventory = true;
                                if (valueHasChanged)
                                {
                                    // Subscribers receive the device handle as sender and run on
                                    // this background thread.
                                    this.OnInventoryStatusChanged?.Invoke(deviceHandle, new InventoryEventArgs());
                                }
                                else
                                {
                                    deviceHandle.Logger?.LogDebug("Inventory event discarded because no relevant changes were detected");
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failed reread marks the inventory invalid but keeps the loop
                                // running for the next event.
                                deviceHandle.Logger?.LogError("Error while reading inventory: {Exception}.", ex.ToString());
                                deviceHandle.ValidInventory = false;
                            }
                        }
                    }
                }
                catch (WebSocketException ex)
                {
                    deviceHandle.Logger?.LogInformation(ex, "{EMessage}", ex.Message);
                    // On a socket error the old socket is disposed and a new channel is opened. If
                    // none can be opened, the loop condition stops the loop.
                    websocket.Dispose();
                    websocket = this.deviceHandle.InventoryApi?.CreateEventChannelAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (Exception ex)
                {
                    // Any other error marks the inventory invalid and ends scanning.
                    deviceHandle.Logger?.LogError("Error while receiving data from the websocket connection: {Exception}.", ex.ToString());
                    deviceHandle.ValidInventory = false;
                    break;
                }
            }

            // A graceful close is attempted only if the handle still exists, is accessible, and
            // the socket state still permits the close handshake.
            if (weakReference.TryGetTarget(out var deviceHandleToDispose)
                && deviceHandleToDispose.Accessible is true
                && websocket?.State is WebSocketState.Open or WebSocketState.CloseSent or WebSocketState.CloseReceived)
            {
                this.deviceHandle.InventoryApi?.CloseEventChannelAsync(websocket).ConfigureAwait(false).GetAwaiter().GetResult();
            }

            // The socket is disposed on every exit path, whether or not it was closed gracefully.
            websocket?.Dispose();
        }
    }
}
