using CommonUtils.LogViewer;
using GearMaster.Services;
using System;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// Telravex 模式: 不插入参考齿与探头补偿, 也不启动取点任务
        /// </summary>
        private bool IsTelravex { get; set; }

        /// <summary>
        /// 先运行对刀与参考齿, 执行正常结束后再读取参考点并创建例行
        /// </summary>
        private void AsyncGetPointsAndCreateRoutine()
        {
            PCDLRN.PartProgram partProgram = null;
            try
            {
                PCDLRN.Application pcdmisApp = PCService.GetPCService(autoConn: false).PcApp;
                partProgram = pcdmisApp?.ActivePartProgram;
                if (partProgram == null)
                {
                    LogViewerUtil.Log("CreateRoutineModule.AsyncGetPointsAndCreateRoutine: no active program to run", LogViewerSeverity.Error);
                    ShowPcdmis();
                    return;
                }

                // The handler is hooked before the run starts, so an end reported at once is not
                // missed. Cancelling the routine token ends the wait as an abnormal end.
                IsNormalEnd = false;
                _executionCompleted.Reset();
                partProgram.OnEndExecution += ActivePartProgram_OnEndExecution;
                using (_cancellationToken.Register(ForceEndExecution))
                {
                    // The operator answers the alignment and reference-tooth prompts in PC-DMIS,
                    // so its window comes to the front before the run.
                    ShowPcdmis();
                    BringPcdmisToFront();
                    partProgram.AsyncExecute();
                    _executionCompleted.Wait();
                }
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log($"CreateRoutineModule.AsyncGetPointsAndCreateRoutine: {ex.Message}", LogViewerSeverity.Exception);
                ForceEndExecution();
            }
            finally
            {
                if (partProgram != null)
                {
                    try
                    {
                        partProgram.OnEndExecution -= ActivePartProgram_OnEndExecution;
                    }
                    catch (Exception ex)
                    {
                        LogViewerUtil.Log($"CreateRoutineModule.AsyncGetPointsAndCreateRoutine: {ex.Message}", LogViewerSeverity.Warning);
                    }
                }
            }

            // Only a run that ended normally has measured the reference points the routine is
            // built on; a cancelled or aborted run leaves the program as it is.
            if (IsCancelled() || !IsNormalEnd)
            {
                LogViewerUtil.Log("CreateRoutineModule.AsyncGetPointsAndCreateRoutine: the run did not end normally, no routine created", LogViewerSeverity.Warning);
                ShowPcdmis();
                return;
            }
            GetPointsAndCreateRoutine();
        }
    }
}
