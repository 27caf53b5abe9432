using System;
using CommonUtils.LogViewer;

namespace GearMaster.Services
{
    /// <summary>
    /// The one connection to the measuring host ("PCDLRN.Application"), shared by every module.
    /// GetPCService(true) connects when there is no connection yet; GetPCService(false) returns
    /// the service as it is, its PcApp null until some caller connected.
    /// </summary>
    public class PCService : IPCDLRNInterface
    {
        private const string ProgId = "PCDLRN.Application";

        private static readonly object SyncRoot = new object();
        private static PCService _instance;

        public PCDLRN.Application PcApp { get; private set; }

        public static PCService GetPCService(bool autoConn = true)
        {
            lock (SyncRoot)
            {
                if (_instance == null)
                    _instance = new PCService();
                if (autoConn && _instance.PcApp == null)
                    _instance.Connect();
                return _instance;
            }
        }

        private void Connect()
        {
            try
            {
                PcApp = (PCDLRN.Application)Microsoft.VisualBasic.Interaction.CreateObject(ProgId, "");
            }
            catch (Exception ex)
            {
                PcApp = null;
                LogViewerUtil.Log("PCService.Connect: cannot connect to " + ProgId + ": " + ex.Message, LogViewerSeverity.Warning);
            }
        }
    }
}
