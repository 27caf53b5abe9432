/*
 * Tests the push sender by binding a local pull socket and reading what arrives. Receive waits a
 * bounded time for one frame. ReceiveAmongOthers skips frames until the expected text shows up.
 * The first test uses a random port and checks the JSON log record field by field, the tag-free
 * form, and raw pushes. The second binds the fixed default port and checks that empty address and
 * port arguments reach it.
 */
using System;
using System.Linq;
using NetMQ;
using NetMQ.Sockets;
using Newtonsoft.Json.Linq;
using Xunit;
using Sender = NetMQSender.NetMQSender;

namespace ScientificComputing.Tests.NetMQSender
{
    public class NetMQSenderTests
    {
        static string Receive(PullSocket pull)
        {
            // The five-second bound turns a lost message into a failure instead of a hung test.
            Assert.True(pull.TryReceiveFrameString(TimeSpan.FromSeconds(5), out string frame), "nothing reached the receiver");
            return frame;
        }

        // Port 5555 is also the log viewer's default, so other tests' log entries may arrive first.
        static void ReceiveAmongOthers(PullSocket pull, string expected)
        {
            // Each call goes through Receive, so unrelated frames are skipped, but five seconds of
            // silence still fails the test.
            while (Receive(pull) != expected) { }
        }

        [Fact]
        public void PushesReachABoundPullSocketAsD2Json()
        {
            using (var pull = new PullSocket())
            {
                // BindRandomPort returns the chosen port; the sender takes the port as text.
                int port = pull.BindRandomPort("tcp://127.0.0.1");
                var sender = new Sender("127.0.0.1", port.ToString());

                // Push returns the exact text it sent. From the assertions, the arguments are
                // category, client name, version, message, tag and severity.
                string sent = sender.Push("Log", "GearMaster", "1.2", "probe ready", "Controls", "info");
                Assert.Equal(sent, Receive(pull));
                JObject json = JObject.Parse(sent);
                Assert.Equal("Log", (string)json["origin"]["category"]);
                Assert.Equal("GearMaster", (string)json["origin"]["clientName"]);
                Assert.Equal("1.2", (string)json["origin"]["version"]);
                Assert.Equal("Controls", (string)json["origin"]["tag"]);
                Assert.Equal("probe ready", (string)json["message"]);
                Assert.Equal("info", (string)json["severity"]);
                // Only checks that the timestamp parses, not its value.
                Assert.True(DateTime.TryParse((string)json["timestamp"], out _));

                // An empty tag and the unset origin fields stay off the wire.
                sender.Push("Log", "GearMaster", "1.2", "m", "", "debug");
                JObject untagged = JObject.Parse(Receive(pull));
                // Exactly these three origin properties, in this order: no tag key and no other
                // origin field.
                Assert.Equal(new[] { "category", "clientName", "version" }, ((JObject)untagged["origin"]).Properties().Select(p => p.Name));

                // The one-argument Push sends the string unchanged and returns it.
                Assert.Equal("{\"raw\":1}", sender.Push("{\"raw\":1}"));
                Assert.Equal("{\"raw\":1}", Receive(pull));
            }
        }

        [Fact]
        public void EmptyAddressAndPortDefaultToLocalhost5555()
        {
            using (var pull = new PullSocket())
            {
                pull.Bind("tcp://127.0.0.1:5555");
                // Each push carries a distinct text, so the frame that matches shows which
                // constructor form delivered.
                ReceiveAmongOthers(pull, new Sender("", "").Push("two-argument"));
                ReceiveAmongOthers(pull, new Sender("").Push("one-argument"));
            }
        }
    }
}
