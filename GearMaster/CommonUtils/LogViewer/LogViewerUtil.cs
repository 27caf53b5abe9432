using System;
using System.Reflection;
using GearMaster.Models;
using GearMaster.Services;

namespace CommonUtils.LogViewer
{
    /// <summary>
    /// Sends log entries to the log viewer console through NetMQSender (a push socket; nothing is
    /// lost or blocked when no console listens). The console's address and port are the
    /// LogViewerAddress/LogViewerPort settings of CommonSettings.json, this machine by default.
    /// </summary>
    public static class LogViewerUtil
    {
        private const string Category = "Log";
        private const string ClientName = "GearMaster";

        private static readonly object SyncRoot = new object();
        private static NetMQSender.NetMQSender _sender;
        private static bool _senderFailed;

        public static void Log(string message, LogViewerSeverity severity, Exception exception = null)
        {
            try
            {
                if (exception != null)
                    message = message + Environment.NewLine + exception;
                lock (SyncRoot)
                {
                    NetMQSender.NetMQSender sender = GetSender();
                    if (sender != null)
                        sender.Push(Category, ClientName, Version, message, "", ToSeverityText(severity));
                }
            }
            catch
            {
                // Logging never breaks the caller.
            }
        }

        // The console's severity names: "critical", "error", "warning", "info" or "debug".
        public static string ToSeverityText(LogViewerSeverity severity)
        {
            switch (severity)
            {
                case LogViewerSeverity.Debug: return "debug";
                case LogViewerSeverity.Info: return "info";
                case LogViewerSeverity.Warning: return "warning";
                case LogViewerSeverity.Error: return "error";
                default: return "critical";
            }
        }

        private static string Version
        {
            get { return typeof(LogViewerUtil).Assembly.GetName().Version.ToString(); }
        }

        private static NetMQSender.NetMQSender GetSender()
        {
            if (_sender == null && !_senderFailed)
            {
                try
                {
                    CommonSettingsData settings = CommonSettingsService.Load();
                    _sender = new NetMQSender.NetMQSender(settings.LogViewerAddress ?? "", settings.LogViewerPort ?? "");
                }
                catch
                {
                    _senderFailed = true;
                }
            }
            return _sender;
        }
    }
}
