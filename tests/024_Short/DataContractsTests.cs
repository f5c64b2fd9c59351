/*
 * Round-trips service messages through a DataContractSerializer declared for the base type
 * PmServiceData. Each test checks what comes back: the runtime type, nested lists and objects, and
 * a field that is left out of the contract. Each round trip uses its own MemoryStream.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.PlatformManagement.Service.Contracts;
using Xunit;

namespace Tests.Part024
{
    /// <summary>
    /// 024: the service's messages travel as PmServiceData; its known types let each derived
    /// message arrive as itself, and a token's state is not sent.
    /// </summary>
    public class DataContractsTests
    {
        private static PmServiceData RoundTrip(PmServiceData data)
        {
            // The serializer is typed to the base class, so derived messages serialize only if
            // PmServiceData declares them as known types. An undeclared subclass makes WriteObject
            // throw SerializationException.
            DataContractSerializer serializer = new DataContractSerializer(typeof(PmServiceData));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, data);
                // The stream must be rewound first, otherwise ReadObject starts reading at the end
                // of the stream.
                stream.Position = 0;
                return (PmServiceData)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void FaultWithConflictingActivitiesArrivesAsItself()
        {
            ActivityFault fault = new ActivityFault
            {
                ConflictingActivities = new List<ActivityInfo> { new ActivityInfo { ID = (int)Activity.UpdateFirmware, Description = "flash", Owner = new ClientInfo { Name = "gui", ProcessID = 7 } } },
            };

            ActivityFault received = Assert.IsType<ActivityFault>(RoundTrip(fault));
            // The nested ActivityInfo and its ClientInfo owner survive inside the list.
            ActivityInfo activity = received.ConflictingActivities.Single();
            Assert.Equal((int)Activity.UpdateFirmware, activity.ID);
            Assert.Equal("gui", activity.Owner.Name);
        }

        [Fact]
        public void TokenStateIsNotSentAndPlatformChildrenAre()
        {
            ActivityToken token = new ActivityToken { ID = 3, State = ActivityState.Running };
            // The token is sent with ActivityState.Running but comes back as ActivityState.New,
            // because State is not carried.
            Assert.Equal(ActivityState.New, Assert.IsType<ActivityToken>(RoundTrip(token)).State);

            PlatformRegisterInfo platform = new PlatformRegisterInfo { Name = "rack" };
            platform.AddChild(new PlatformRegisterInfo { Name = "board" });
            // The boxed int 4 must come back as a value equal to int 4 for the assertion below to
            // hold.
            platform.Configuration["Slots"] = 4;
            PlatformRegisterInfo received = Assert.IsType<PlatformRegisterInfo>(RoundTrip(platform));
            Assert.Equal("board", received.Children.Single().Name);
            Assert.Equal(4, received.Configuration["Slots"]);
            // RemoveAllChildren on the original returns the number of children it removed, here 1.
            Assert.Equal(1, platform.RemoveAllChildren());
        }
    }
}
