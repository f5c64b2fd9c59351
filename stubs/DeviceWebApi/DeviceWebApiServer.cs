// Stand-in for a device with a web API (a device is not rebuilt): a small HTTP server on 127.0.0.1 that
// answers the discovery, inventory and application endpoints that the 062 device access clients call.
// It keeps an inventory of typed parameters and the applications loaded onto it in memory.
using System.Collections.Concurrent;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace DeviceWebApi
{
    /// <summary>
    /// A device's web API on one HTTP prefix such as http://127.0.0.1:8790/.
    /// </summary>
    public sealed class DeviceWebApiServer : IDisposable
    {
        public const string DiscoveryServiceName = "Data Studio Hardware Device Access Discovery Service";
        public const string InventoryServiceName = "Data Studio Hardware Device Access Inventory Service";
        public const string ApplicationServiceName = "Data Studio Hardware Device Access Web API";

        private readonly HttpListener listener = new HttpListener();
        private readonly CancellationTokenSource stop = new CancellationTokenSource();
        private readonly object sync = new object();
        private int nextApplicationId = 1;
        private int nextOperationId = 1;
        private Task loop;

        public DeviceWebApiServer(string prefix, string systemName = "Device1", string boardType = "DS6001", uint serialNumber = 4711, string macAddress = "00:11:22:33:44:55")
        {
            Prefix = prefix.EndsWith('/') ? prefix : prefix + "/";
            SystemName = systemName;
            SetParameter("systemname", "String", JsonValue.Create(systemName));
            SetParameter("name", "String", JsonValue.Create(systemName + " board"));
            SetParameter("boardtype", "String", JsonValue.Create(boardType));
            SetParameter("serialnumber", "UInt32", JsonValue.Create(serialNumber));
            SetParameter("macaddress", "String", JsonValue.Create(macAddress));
            SetParameter("ipaddress", "String", JsonValue.Create(new Uri(Prefix).Host));
        }

        public string Prefix { get; }

        public string SystemName { get; }

        /// <summary>
        /// The inventory: parameter name below the system node, its type and value.
        /// </summary>
        public ConcurrentDictionary<string, (string Type, JsonNode Value)> Parameters { get; } = new ConcurrentDictionary<string, (string Type, JsonNode Value)>();

        /// <summary>
        /// The applications on the device.
        /// </summary>
        public ConcurrentDictionary<long, DeviceApplication> Applications { get; } = new ConcurrentDictionary<long, DeviceApplication>();

        public void SetParameter(string name, string type, JsonNode value) => Parameters[name] = (type, value);

        public void Start()
        {
            listener.Prefixes.Add(Prefix);
            listener.Start();
            loop = Task.Run(AcceptLoop);
        }

        public void Dispose()
        {
            stop.Cancel();
            try
            {
                listener.Stop();
                listener.Close();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private async Task AcceptLoop()
        {
            while (!stop.IsCancellationRequested)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (stop.IsCancellationRequested || !listener.IsListening)
                {
                    return;
                }

                _ = Task.Run(() => Handle(context));
            }
        }

        private async Task Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url!.AbsolutePath.TrimEnd('/');
            try
            {
                if (request.IsWebSocketRequest && path.EndsWith("/events/ws", StringComparison.Ordinal))
                {
                    // Event channels stay open without events until the device stops.
                    var webSocketContext = await context.AcceptWebSocketAsync(null).ConfigureAwait(false);
                    var buffer = new byte[256];
                    while (!stop.IsCancellationRequested && webSocketContext.WebSocket.State == System.Net.WebSockets.WebSocketState.Open)
                    {
                        var result = await webSocketContext.WebSocket.ReceiveAsync(buffer, stop.Token).ConfigureAwait(false);
                        if (result.MessageType == System.Net.WebSockets.WebSocketMessageType.Close)
                        {
                            break;
                        }
                    }

                    return;
                }

                var body = request.HasEntityBody ? await new StreamReader(request.InputStream, Encoding.UTF8).ReadToEndAsync().ConfigureAwait(false) : string.Empty;
                var (status, answer) = Route(request.HttpMethod, path, request.QueryString["address"] ?? request.QueryString["operation"], body);
                if (Environment.GetEnvironmentVariable("DEVICE_WEBAPI_TRACE") == "1")
                {
                    Console.Error.WriteLine($"{request.HttpMethod} {request.Url} {body} -> {status} {answer?.ToJsonString()}");
                }

                await Reply(context.Response, status, answer).ConfigureAwait(false);
            }
            catch (Exception e) when (!stop.IsCancellationRequested)
            {
                try
                {
                    await Reply(context.Response, 500, Error("internal", e.Message)).ConfigureAwait(false);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        private static async Task Reply(HttpListenerResponse response, int status, JsonNode answer)
        {
            response.StatusCode = status;
            if (answer != null)
            {
                var bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
                response.ContentType = "application/json";
                response.ContentLength64 = bytes.Length;
                await response.OutputStream.WriteAsync(bytes).ConfigureAwait(false);
            }

            response.Close();
        }

        private static JsonNode Error(string code, string message) => new JsonObject { ["error"] = new JsonObject { ["code"] = code, ["message"] = message } };

        private (int, JsonNode) Route(string method, string path, string query, string body)
        {
            const string Discovery = "/api/discovery/v1.0";
            const string Inventory = "/api/inventory/v1.0";
            const string Application = "/api/application/v1.0";

            if (method == "GET" && path == Discovery + "/apis")
            {
                return (200, ApiList());
            }

            if (method == "GET" && path == Inventory + "/scan")
            {
                return (200, Scan());
            }

            if (path == Inventory + "/parameter")
            {
                return method == "GET" ? ReadParameter(query) : WriteParameters(body);
            }

            if (method == "GET" && path == Application + "/info")
            {
                return (200, new JsonObject { ["capabilities"] = new JsonObject(), ["cpuCoreIds"] = new JsonArray(0, 1), ["nodeId"] = 1 });
            }

            if (!path.StartsWith(Application + "/applications", StringComparison.Ordinal))
            {
                return (404, Error("notFound", $"No endpoint {method} {path}"));
            }

            var parts = path.Substring((Application + "/applications").Length).Trim('/').Split('/', StringSplitOptions.RemoveEmptyEntries);
            lock (sync)
            {
                if (parts.Length == 0)
                {
                    return method == "POST" ? CreateApplication(body) : (200, new JsonObject { ["applications"] = new JsonArray(Applications.Keys.Select(id => (JsonNode)Reference(id, $"{Application}/applications/{id}")).ToArray()) });
                }

                if (!long.TryParse(parts[0], out var handle) || !Applications.TryGetValue(handle, out var application))
                {
                    return (404, Error("notFound", $"Application {parts[0]} does not exist"));
                }

                switch (parts.Length > 1 ? parts[1] : string.Empty)
                {
                    case "" when method == "DELETE":
                        Applications.TryRemove(handle, out _);
                        return (204, null);
                    case "":
                        return (200, application.ToJson());
                    case "sequence":
                        return (200, Sequences(query));
                    case "operations" when parts.Length == 2:
                        return ExecuteOperation(application, body);
                    case "operations":
                        return application.Operations.TryGetValue(int.Parse(parts[2]), out var operation)
                            ? (200, new JsonObject { ["opId"] = int.Parse(parts[2]), ["operation"] = operation, ["status"] = "completed" })
                            : (404, Error("notFound", $"Operation {parts[2]} does not exist"));
                    case "processes" when parts.Length == 2 && method == "POST":
                        return RegisterProcess(application, body);
                    case "processes" when parts.Length == 2:
                        return (200, new JsonObject { ["processes"] = new JsonArray(application.Processes.Keys.Select(id => (JsonNode)Reference(id, $"{Application}/applications/{handle}/processes/{id}")).ToArray()) });
                    case "processes" when parts.Length == 3:
                        return application.Processes.TryGetValue(int.Parse(parts[2]), out var process) ? (200, process.ToJson()) : (404, Error("notFound", $"Process {parts[2]} does not exist"));
                    case "processes" when parts.Length >= 4 && parts[3] == "files" && method == "POST":
                        return (201, Reference(application.Processes[int.Parse(parts[2])].Files++, $"{path}"));
                    default:
                        return (404, Error("notFound", $"No endpoint {method} {path}"));
                }
            }
        }

        private static JsonObject Reference(long id, string url) => new JsonObject { ["id"] = id, ["url"] = url };

        private JsonNode ApiList()
        {
            JsonObject Api(string name, string service) => new JsonObject
            {
                ["name"] = name,
                ["baseUrl"] = $"{Prefix}api/{service}/v{{ver}}",
                ["currentVersion"] = "1.0",
                ["description"] = name,
                ["parameters"] = new JsonArray(new JsonObject { ["name"] = "ver", ["enum"] = new JsonArray("1.0") }),
            };

            return new JsonObject { ["apis"] = new JsonArray(Api(DiscoveryServiceName, "discovery"), Api(InventoryServiceName, "inventory"), Api(ApplicationServiceName, "application")) };
        }

        private JsonNode Scan()
        {
            var node = new JsonObject();
            foreach (var parameter in Parameters.OrderBy(x => x.Key))
            {
                node[parameter.Key] = new JsonObject { ["value"] = parameter.Value.Value.DeepClone(), ["type"] = parameter.Value.Type, ["modifiable"] = true };
            }

            return new JsonObject { [SystemName] = node };
        }

        private string ParameterName(string address)
        {
            var prefix = SystemName + "/";
            return address != null && address.StartsWith(prefix, StringComparison.Ordinal) ? address.Substring(prefix.Length) : address;
        }

        private (int, JsonNode) ReadParameter(string address)
        {
            if (address == null || !Parameters.TryGetValue(ParameterName(address), out var parameter))
            {
                return (404, Error("notFound", $"Parameter '{address}' does not exist"));
            }

            return (200, new JsonObject { ["value"] = parameter.Value.DeepClone(), ["type"] = parameter.Type, ["modifiable"] = true });
        }

        private (int, JsonNode) WriteParameters(string body)
        {
            var request = JsonNode.Parse(body)!;
            foreach (var entry in request["parameters"]!.AsArray())
            {
                var name = ParameterName(entry!["address"]!.GetValue<string>());
                if (!Parameters.TryGetValue(name, out var parameter))
                {
                    return (404, Error("notFound", $"Parameter '{entry["address"]}' does not exist"));
                }

                Parameters[name] = (parameter.Type, entry["value"]!.DeepClone());
            }

            return (200, null);
        }

        private (int, JsonNode) CreateApplication(string body)
        {
            var request = JsonNode.Parse(body)!;
            var id = nextApplicationId++;
            Applications[id] = new DeviceApplication(id, request["name"]!.GetValue<string>(), request["path"]!.GetValue<string>(), request["buildTime"]?.GetValue<string>());
            return (201, Reference(id, $"/api/application/v1.0/applications/{id}"));
        }

        private static JsonNode Sequences(string operation)
        {
            var names = new[] { "delete", "load", "pause", "register", "registerMp", "start", "step", "stop", "terminate", "unload" };
            var result = new JsonObject();
            foreach (var name in names.Where(x => operation == null || x == operation))
            {
                result[name] = new JsonObject { ["sequence"] = new JsonArray(new JsonObject { ["cmdId"] = name, ["body"] = new JsonObject { ["command"] = name } }) };
            }

            return result;
        }

        private (int, JsonNode) ExecuteOperation(DeviceApplication application, string body)
        {
            var operation = JsonNode.Parse(body)!["operation"]!.GetValue<string>();
            var state = operation switch
            {
                "registerMp" or "register" => "registered",
                "load" => "ready",
                "start" => "running",
                "stop" => "stopped",
                "pause" => "paused",
                "unload" => "unloaded",
                "terminate" => "terminated",
                _ => null,
            };
            if (state == "ready" && application.Processes.IsEmpty)
            {
                return (400, Error("badRequest", "The application has no processes to load"));
            }

            if (state != null)
            {
                application.State = state;
                foreach (var process in application.Processes.Values)
                {
                    process.State = state;
                }
            }

            var opId = nextOperationId++;
            application.Operations[opId] = operation;
            return (201, new JsonObject { ["opId"] = opId, ["url"] = $"/api/application/v1.0/applications/{application.Id}/operations/{opId}" });
        }

        private (int, JsonNode) RegisterProcess(DeviceApplication application, string body)
        {
            // The multipart body carries the file and a meta-data field with the process description.
            var match = Regex.Match(body, "meta-data=([^\\r\\n]*)");
            var metaData = match.Success ? JsonNode.Parse(WebUtility.UrlDecode(match.Groups[1].Value)) : null;
            var id = application.Processes.Count + 1;
            application.Processes[id] = new DeviceApplicationProcess(id, metaData?["name"]?.GetValue<string>() ?? $"process{id}", metaData?["path"]?.GetValue<string>() ?? string.Empty, metaData?["number"]?.GetValue<int>() ?? id);
            return (201, Reference(id, $"/api/application/v1.0/applications/{application.Id}/processes/{id}"));
        }

        public static async Task Main(string[] args)
        {
            // The address is a setting: the first argument, else DEVICE_WEBAPI_URL, else 127.0.0.1:8790.
            var prefix = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("DEVICE_WEBAPI_URL") ?? "http://127.0.0.1:8790/";
            using var server = new DeviceWebApiServer(prefix);
            server.Start();
            Console.WriteLine($"Device web API stand-in listening on {server.Prefix} (Ctrl+C to stop)");
            var done = new TaskCompletionSource();
            Console.CancelKeyPress += (_, e) =>
            {
                e.Cancel = true;
                done.TrySetResult();
            };
            await done.Task.ConfigureAwait(false);
        }
    }

    /// <summary>
    /// An application on the stand-in device.
    /// </summary>
    public sealed class DeviceApplication
    {
        public DeviceApplication(long id, string name, string path, string buildTime)
        {
            Id = id;
            Name = name;
            Path = path;
            BuildTime = buildTime;
        }

        public long Id { get; }

        public string Name { get; }

        public string Path { get; }

        public string BuildTime { get; }

        public string State { get; set; } = "unloaded";

        public ConcurrentDictionary<int, DeviceApplicationProcess> Processes { get; } = new ConcurrentDictionary<int, DeviceApplicationProcess>();

        public ConcurrentDictionary<int, string> Operations { get; } = new ConcurrentDictionary<int, string>();

        public JsonNode ToJson() => new JsonObject { ["id"] = Id, ["name"] = Name, ["path"] = Path, ["buildTime"] = BuildTime, ["state"] = State };
    }

    /// <summary>
    /// A registered process of an application on the stand-in device.
    /// </summary>
    public sealed class DeviceApplicationProcess
    {
        public DeviceApplicationProcess(int id, string name, string path, int number)
        {
            Id = id;
            Name = name;
            Path = path;
            Number = number;
        }

        public int Id { get; }

        public string Name { get; }

        public string Path { get; }

        public int Number { get; }

        public string State { get; set; } = "registered";

        public int Files { get; set; } = 1;

        public JsonNode ToJson() => new JsonObject
        {
            ["buildTime"] = DateTime.UtcNow.ToString("o"),
            ["checksum"] = string.Empty,
            ["cpuCoreMap"] = new JsonArray(0),
            ["id"] = Id,
            ["loadTime"] = DateTime.UtcNow.ToString("o"),
            ["localNumber"] = Number,
            ["name"] = Name,
            ["number"] = Number,
            ["path"] = Path,
            ["state"] = State,
            ["targetName"] = Name,
            ["targetPath"] = Path,
            ["uuid"] = Guid.Empty.ToString(),
            ["applicationProcessKind"] = "vpu",
        };
    }
}
