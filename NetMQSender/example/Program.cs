using System;
using NetMQ;
using NetMQ.Sockets;

namespace NetMQSender.Example
{
    /// <summary>
    /// Binds a PullSocket receiver on this machine, pushes the message given on the command line through
    /// NetMQSender and prints what the receiver got.
    /// Usage: NetMQSender.Example.exe "message" [host (default localhost)] [port (default 5555)]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: NetMQSender.Example.exe \"message\" [host] [port]");
                return 2;
            }
            string host = args.Length > 1 ? args[1] : "localhost";
            string port = args.Length > 2 ? args[2] : "5555";

            using (var receiver = new PullSocket())
            {
                // The sender connects, so the receiver binds first.
                receiver.Bind("tcp://" + host + ":" + port);
                var sender = new NetMQSender(host, port);
                Console.WriteLine("sent:     " + sender.Push("Example", "NetMQSender.Example", "1.0", args[0], "", "info"));

                if (!receiver.TryReceiveFrameString(TimeSpan.FromSeconds(5), out string received))
                {
                    Console.Error.WriteLine("nothing received on tcp://" + host + ":" + port);
                    return 1;
                }
                Console.WriteLine("received: " + received);
            }
            return 0;
        }
    }
}
