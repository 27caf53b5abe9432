namespace CommonUtils.LogViewer
{
    // Severity of a log viewer entry; the files use several names for each level.
    public enum LogViewerSeverity
    {
        Debug = 0,
        Info = 1,
        INFO = Info,
        Information = Info,
        Warning = 2,
        Warn = Warning,
        Error = 3,
        ERROR = Error,
        Bad = Error,
        严重 = Error,
        Exception = 4
    }
}
