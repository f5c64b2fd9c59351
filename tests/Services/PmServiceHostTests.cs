/*
 * Integration tests that start a broker process in a new temporary folder, subscribe activity
 * manager clients, and call the recent hardware service over gRPC. The first subscription starts
 * the service host. One test checks that a started activity is announced to another subscriber and
 * blocks a conflicting request. One checks that leaving cancels the owner's activities. Two check
 * what the recent hardware list keeps. Each test disposes its clients and stops the broker in a
 * finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Grpc.Core;
using SessionManager.Grpc.Types;
using torneTec.PlatformManagement.Service.Grpc;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// xUnit does not run these tests in parallel with other tests in the "Services" collection.
    /// </summary>
    [Collection("Services")]
    public class PmServiceHostTests
    {
        [Fact]
        public async System.Threading.Tasks.Task ActivityStartReachesAnotherSubscriberAndRecentHardwareKeepsAddedItems()
        {
            // Each test creates its own new folder for the broker.
            var broker = ServiceProcesses.StartBroker(Directory.CreateTempSubdirectory("pmservice").FullName);
            var owner = new ActivityManagerAccess(new ClientInfo { Name = "Owner" });
            var observer = new ActivityManagerAccess(new ClientInfo { Name = "Observer" });
            try
            {
                // The broker starts the service host on the first request.
                Assert.True(owner.Subscribe(), owner.GetLastError()?.ToString());
                Assert.True(observer.Subscribe(), observer.GetLastError()?.ToString());
                // The event is raised on another thread, so the test blocks on this signal for up
                // to 20 seconds rather than checking at once.
                var starting = new ManualResetEventSlim();
                ActivityInfo seen = null;
                // The activity is stored before the signal is set, so it is readable once the wait
                // returns true.
                observer.ActivityStarting += (sender, e) => { seen = e.Activity; starting.Set(); };

                Assert.True(owner.RequestActivity(new ActivityInfo { ID = (int)Activity.LoadApplication, Description = "Load application" }, out ActivityToken token), owner.GetLastError()?.Message);
                Assert.True(owner.StartActivity(token), owner.GetLastError()?.Message);
                Assert.True(starting.Wait(TimeSpan.FromSeconds(20)));
                Assert.Equal("Load application", seen.Description);
                // A running application load conflicts with refreshing the interface connection.
                Assert.False(observer.RequestActivity(new ActivityInfo { ID = (int)Activity.RefreshInterfaceConnection }, out _));
                // The failed request leaves its exception as the last error. Its list of
                // conflicting activities must hold exactly the running LoadApplication.
                var conflict = Assert.IsType<ActivityException>(observer.GetLastError());
                Assert.Equal((int)Activity.LoadApplication, Assert.Single(conflict.ConflictingActivities).ID);
                // Completing the activity ends it before the recent hardware part starts.
                Assert.True(owner.CompleteActivity(token), owner.GetLastError()?.Message);

                // Asks the broker for the address and port under which the recent hardware service
                // is registered.
                Assert.True(BrokerServiceAccess.TryGetService("RecentHardwareManager", out string address, out int port, out Exception error), error?.Message);
                var channel = new Channel($"{address}:{port}", ChannelCredentials.Insecure);
                var recentHardware = new PmRecentHardwareManager.PmRecentHardwareManagerClient(channel);
                // The token in the response identifies this client in every later call. The
                // address uses a free local port, and the client registers for events only.
                var subscription = recentHardware.Subscribe(new ClientInfo { Name = "Test", Address = $"127.0.0.1:{ServiceAccessBase.GetFreeTcpPort()}", ProcessID = Environment.ProcessId, RegisterforEventsOnly = true });
                Assert.True(subscription.Response.ReturnValue == 0, subscription.Response.MessageText);
                // A new GUID in the name makes the item unique, so finding it proves this call
                // added it and not an earlier run.
                string name = "Board" + Guid.NewGuid().ToString("N");
                var added = recentHardware.AddItems(new RecentHardwareRequest
                {
                    Client = subscription.Token,
                    RegistrationInfos = { new PlatformRegistrationInfo { Name = name, PlatformType = "TestBoard", ConnectionType = 1, IPAddress = "127.0.0.1" } }
                });
                Assert.True(added.ReturnValue == 0, added.MessageText);
                // Only items of the platform type "TestBoard" are requested.
                var items = recentHardware.GetItems(new RecentHardwareItemsRequest { Client = subscription.Token, PlatformTypeFilter = { "TestBoard" } });
                Assert.Contains(items.RegistrationInfos, item => item.Name == name);
                recentHardware.Unsubscribe(subscription.Token);
                await channel.ShutdownAsync();
            }
            finally
            {
                // These calls run even when an assertion fails, and the broker is stopped last.
                owner.Dispose();
                observer.Dispose();
                ServiceProcesses.Stop(broker);
            }
        }

        [Fact]
        public void OwnerLeavingCancelsEachOfItsRunningActivitiesOnceForAnotherSubscriber()
        {
            var broker = ServiceProcesses.StartBroker(Directory.CreateTempSubdirectory("pmservice").FullName);
            var owner = new ActivityManagerAccess(new ClientInfo { Name = "Owner" });
            var observer = new ActivityManagerAccess(new ClientInfo { Name = "Observer" });
            try
            {
                Assert.True(owner.Subscribe(), owner.GetLastError()?.ToString());
                Assert.True(observer.Subscribe(), observer.GetLastError()?.ToString());
                // The queue is safe to fill from the event thread and keeps the order of arrival.
                var canceled = new System.Collections.Concurrent.ConcurrentQueue<string>();
                observer.ActivityCanceled += (sender, e) => canceled.Enqueue(e.Activity.Description);
                foreach (var activity in new[] { Activity.LoadApplication, Activity.StartApplication })
                {
                    Assert.True(owner.RequestActivity(new ActivityInfo { ID = (int)activity, Description = activity.ToString() }, out ActivityToken token), owner.GetLastError()?.Message);
                    Assert.True(owner.StartActivity(token), owner.GetLastError()?.Message);
                }

                // Leaving cancels the owner's running activities in one call.
                owner.Dispose();

                // The comparison runs right after Dispose without waiting, so both events must
                // have arrived by then. It checks exact order, so a duplicate or missing
                // cancellation fails.
                Assert.Equal(new[] { "LoadApplication", "StartApplication" }, canceled);
            }
            finally
            {
                // On the success path the owner was already disposed above, so this is a second
                // Dispose call.
                owner.Dispose();
                observer.Dispose();
                ServiceProcesses.Stop(broker);
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task AddingAPlatformWithAnotherBoardKeepsItsEarlierBoard()
        {
            var broker = ServiceProcesses.StartBroker(Directory.CreateTempSubdirectory("pmservice").FullName);
            var owner = new ActivityManagerAccess(new ClientInfo { Name = "Owner" });
            try
            {
                // The broker starts the service host on the first request.
                Assert.True(owner.Subscribe(), owner.GetLastError()?.ToString());
                Assert.True(BrokerServiceAccess.TryGetService("RecentHardwareManager", out string address, out int port, out Exception error), error?.Message);
                var channel = new Channel($"{address}:{port}", ChannelCredentials.Insecure);
                var recentHardware = new PmRecentHardwareManager.PmRecentHardwareManagerClient(channel);
                var subscription = recentHardware.Subscribe(new ClientInfo { Name = "Test", Address = $"127.0.0.1:{ServiceAccessBase.GetFreeTcpPort()}", ProcessID = Environment.ProcessId, RegisterforEventsOnly = true });
                Assert.True(subscription.Response.ReturnValue == 0, subscription.Response.MessageText);
                string rig = "Rig" + Guid.NewGuid().ToString("N");
                // Two rounds: the first adds board rig+"A", the second rig+"B". Each round sends
                // the rig with only that round's board as its child.
                foreach (string board in new[] { rig + "A", rig + "B" })
                {
                    // The board and the rig that lists it, as a client registers a newly added board.
                    var withBoard = new PlatformRegistrationInfo { Name = rig, PlatformType = "DS1006" };
                    withBoard.Children.Add(new PlatformRegistrationInfo { Name = board, PlatformType = "DS2101" });
                    var added = recentHardware.AddItems(new RecentHardwareRequest
                    {
                        Client = subscription.Token,
                        RegistrationInfos = { new PlatformRegistrationInfo { Name = board, PlatformType = "DS2101" }, withBoard }
                    });
                    Assert.True(added.ReturnValue == 0, added.MessageText);
                }
                // IncludePeripherals returns the rig's children. The "DS1006" filter selects the
                // rig, not the boards.
                var items = recentHardware.GetItems(new RecentHardwareItemsRequest { Client = subscription.Token, PlatformTypeFilter = { "DS1006" }, IncludePeripherals = true });
                // After the second round listed only B, the rig must still hold both A and B.
                // Sorting makes the check independent of the order the service returns.
                Assert.Equal(new[] { rig + "A", rig + "B" }, items.RegistrationInfos.Single(item => item.Name == rig).Children.Select(child => child.Name).OrderBy(name => name));
                recentHardware.Unsubscribe(subscription.Token);
                await channel.ShutdownAsync();
            }
            finally
            {
                owner.Dispose();
                ServiceProcesses.Stop(broker);
            }
        }
    }
}
