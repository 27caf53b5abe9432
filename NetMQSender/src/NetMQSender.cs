using System;
using NetMQ;
using NetMQ.Sockets;
using Newtonsoft.Json;
using System.Threading;

namespace NetMQSender
{
    #region Sender Class
    public class NetMQSender
    {
        /// <summary>
        /// This class can be used to send messages/data using a PushSocket to a server using the NetMQ messaging library. This allows the client to send information to an external logging/debugging console.
        /// PushSockets have All-or-nothing Behavior, meaning that if a PushSocket connects to a server, it will move on
        /// with execution even if no other applications are connected. This is to allow fast prototyping where Logging 
        /// applications are unnecessary. <param name="ipAddress"></param> <param name="port"></param>
        /// </summary>
        /// <param name="ipAddress"> IP of the server to connect using.</param>
        /// <param name="port"> Port number of the server to connect to.</param>

        private readonly PushSocket socket;

        /// <summary>
        /// This constructor will set up a basic PushSocket. There will be no completion indicator because PushSockets have All-or-nothing behavior.
        /// </summary>
        /// <param name="ipAddress"> IP of the server to connect using.</param>
        public NetMQSender(string ipAddress)
        {
            //Avoid Crash when there is no value.
            if (ipAddress == "")
            {
                ipAddress = "localhost";
            }
            //Create Socket and connect with this port
            socket = new PushSocket();
            // At most 1000 outgoing messages are held per peer. When this is reached, TrySendFrame
            // returns false instead of blocking, and the message is dropped.
            socket.Options.SendHighWatermark = 1000;

            String uri = "tcp://" + ipAddress + ":5555";
            // Connect does not wait for a listener. Messages queue up until a server accepts them,
            // so construction succeeds with nothing listening.
            socket.Connect(uri);
        }
        /// <summary>
        /// This constructor allows you to specify a port to use in case it collides with another port.
        /// </summary>
        /// <param name="ipAddress"> IP of the server to connect using.</param>
        /// <param name="port"> Port number of the server to connect to.</param>
        public NetMQSender(string ipAddress, string port)
        {
            //Avoid Crash when there is no value.
            if (ipAddress == "")
            {
                ipAddress = "localhost";
            }
            if (port == "")
            {
                // Falls back to the same port the one-argument constructor uses, so both connect
                // to the same default.
                port = "5555";
            }
            //Create Socket and connect with this port
            socket = new PushSocket();
            socket.Options.SendHighWatermark = 1000;

            // The port is joined as text and never checked to be numeric. Any error from a bad
            // value comes from Connect.
            String uri = "tcp://" + ipAddress + ":" + port;
            socket.Connect(uri);
        }

        /// <summary>
        /// The Push function will package data and send it to a Server.
        /// </summary>
        /// <param name="categoryId"> A string name representing the data. "Debugger", "Log", etc.</param>
        /// <param name="clientId"> A string name of the client doing the message sending.</param>
        /// <param name="version"> A version for the client and server interactions. Not necessary but adds protection against version differences.</param>
        /// <param name="message"> A string message that is meant to be sent to the server console. "Hello World!"</param>
        /// <param name="tag"> A Specific tag to sort debugging messages into categories. "Controls", "EMERGENCY", "animation". This is not necessary.</param>
        /// <param name="severity"> A Specific tag to sort debugging messages into degrees of severity. "critical", "error", "warning", "info", or "debug".</param>
        /// <returns>Returns the JSON string that was sent.</returns>
        public string Push(string categoryId, string clientId, string version, string message, string tag, string severity)
        {
            if (socket is null)
            {
                // Gives null instead of throwing, so callers that need a result must check for
                // null.
                return null;
            }
            //Get package of data as a JSON string.
            string rawMessage = PackageJsonText(
                categoryId: categoryId,
                clientId: clientId,
                version: version,
                message: message,
                tag: tag,
                severity: severity);
            
            //Create Frame to send to socket.
            var message1Sent = socket.TrySendFrame(rawMessage);

            //Wait to allow for the Sending frame to reach the Server.
            Thread.Sleep(10);
            // Returns the JSON text built here even when TrySendFrame did not queue it, so the
            // return value does not confirm delivery.
            return rawMessage;
        }

        /// <summary>
        /// This function is used if the user already has a JSON that is properly formatted and want to send this.
        /// The JSON must conform to a D2JSON format to be properly displayed by a logging program.
        /// </summary>
        /// <param name="rawJsonMessage"> Raw JSON string.</param>
        /// <returns>Returns the same json string.</returns>
        public string Push(string rawJsonMessage)
        {
            if (socket is null)
            {
                return null;
            }
            //Create Frame to send to socket.
            var message1Sent = socket.TrySendFrame(rawJsonMessage);
            
            // The input comes back as given, whether or not the frame was queued, and is not
            // checked to be JSON.
            return rawJsonMessage;
        }

        /// <summary>
        /// Internal helper function to package the data into a data class to be serialized by NewtonSoft's JSON.NET library.
        /// </summary>
        /// <param name="categoryId"> A string name representing the data. "Debugger", "Log", etc.</param>
        /// <param name="clientId"> A string name of the client doing the message sending.</param>
        /// <param name="version"> A version for the client and server interactions. Not necessary but adds protection against version differences.</param>
        /// <param name="message"> A string message that is meant to be sent to the server console. "Hello World!"</param>
        /// <param name="tag"> A Specific tag to sort debugging messages into categories. "Controls", "EMERGENCY", "animation". This is not necessary.</param>
        /// <param name="severity"> A Specific tag to sort debugging messages into degrees of severity. "critical", "error", "warning", "info", or "debug".</param>
        /// <returns> Returns a Json string in D2JSON form that can be sent to any appropriate logging/debugging applications.</returns>
        static string PackageJsonText(string categoryId, string clientId, string version, string message, string tag, string severity)
        {
            // Serialized with DefaultValueHandling.Ignore, so every null field is left out of the
            // JSON. An empty tag becomes null first and is dropped too, which keeps "tag" off the
            // wire unless it has a value. The same setting also drops a SourceLocation lineNumber
            // of 0.
            return JsonConvert.SerializeObject(
                new DataPackage
                {
                    origin = new Origin
                    {
                        category = categoryId,
                        clientName = clientId,
                        version = version,
                        tag = (string.IsNullOrEmpty(tag)) ? null : tag,
                        componentId = null,  //This option is not currently necessary.
                        sourceLocation = null //This option is not currently necessary.
                    },
                    timestamp = DateTime.Now.ToString("o"),
                    message = message,
                    severity = severity
                },
                Formatting.None,  //Use Formatting.Indented for Easy-to-Read formatting.
                new JsonSerializerSettings()  //Leave out default (null) values.
                {
                    DefaultValueHandling = DefaultValueHandling.Ignore
                }
            );
        }

    }
    #endregion

    #region JSON4NET Data Classes
    /// <summary>
    /// Property names are lowercase because JSON.NET writes them as they stand, and these names are
    /// the JSON keys the console receives.
    /// </summary>
    public class DataPackage
    {
        public Origin origin { get; set; }
        public string timestamp { get; set; }
        public string message { get; set; }
        public string severity { get; set; }

    }
    /// <summary>
    /// Each null member is left out of the output by the serializer settings in PackageJsonText.
    /// </summary>
    public  class Origin
    {
        public string category { get; set; }
        public string clientName { get; set; }
        public string version { get; set; }
        public string tag { get; set; }
        public string componentId { get; set; }
        public SourceLocation sourceLocation { get; set; }
    }
    /// <summary>
    /// Nothing in this file sets a SourceLocation, so origin never carries a "sourceLocation" key.
    /// </summary>
    public class SourceLocation
    {
        public string sourceFilename { get; set; }
        public int lineNumber { get; set; }
    }
    #endregion
}
