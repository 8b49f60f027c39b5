/*
 * Runs an upload-then-document job as a small state machine, guarded by a lock on the job object.
 * The first ExecuteStep call queues execUpDownload on the thread pool and sets the job status to
 * Blocked. The pool thread asks the DTM's device driver to upload from the device. It reports the
 * result through SignalUploadIsDone, which stores the next step and then calls Awake on the base.
 * A later ExecuteStep returns true after a successful upload, or records the upload error and
 * returns false.
 */
namespace DDFDTFrameWork
{
	using CWGenericBase;
	using CodeWrights.JobManager;
	using DeviceDriverAccess;
	using System.Threading;


	public class JobOnlineDocumentation : clsAsyncJob
	{
		// Internalstuff

		const string _cstrDefaultInvokedID = "none";
		const int _ciErrorExecutionStepIsNotSupported = 1;
		const int _ciErrorFaildUpDownload = 2;
		const string _cstrErrorFaildUpDownload = "Up/Download failed.";
		const string _cstrErrorExecutionStepIsNotSupported = "ExecutionStep is not supported: ";

		enum enumStep
		{
			StepStartUpDownload,
			StepGenerateDocumentation,
			StepErrorState,
		}

		/// <summary>
		/// Read by ExecuteStep and written by SignalUploadIsDone, always inside lock(this).
		/// </summary>
		enumStep _eStep = enumStep.StepStartUpDownload;

		CWBaseDTM _DTMModule;
		internal CWBaseDTM DTMModule { get { return _DTMModule; } }

		internal JobOnlineDocumentation(delAsyncJobExecute delExecutor, CWBaseDTM DTMModule)
			:
			base(
				clsAsyncJob.enumPriority.Normal, 
				100, 
				DDFDTFrameWorkMain.enumJob.JobOnlineDocumentation.ToString(), 
				delExecutor
			)
		{
			this._DTMModule = DTMModule; // Save the link for processing
		}

		internal void SignalUploadIsDone(bool bUploadSucceeded)
		{
			lock (this)
			{
				if (bUploadSucceeded)
				{
					// Our Job is done
					this._eStep = enumStep.StepGenerateDocumentation;
				}
				else
				{
					// Our Job is not done
					this._eStep = enumStep.StepErrorState;
				}
			}
            // Awake runs only after the new step is stored and the lock is released.
            base.Awake();
		}

		internal bool ExecuteStep()
		{
			bool bRetVal = false;
			lock (this)
			{
				// Each call runs one step; the step only moves on through
				// SignalUploadIsDone.
				switch (this._eStep)
				{
					case enumStep.StepStartUpDownload:
						CallUpDownloadContainer objCUDC = new CallUpDownloadContainer(this, _cstrDefaultInvokedID);
						// If the work item cannot be queued, the status stays unchanged and
						// ExecuteStep returns false.
						bRetVal = ThreadPool.QueueUserWorkItem(new WaitCallback(execUpDownload), objCUDC);
						if (bRetVal) 
						{
							bRetVal = base.ChangeStatus(clsAsyncJob.enumStatus.Blocked);
						}
						break;
            		// The step is not advanced here, so every further call also returns true.
            		case JobOnlineDocumentation.enumStep.StepGenerateDocumentation:
						bRetVal = true;
						break;
					case enumStep.StepErrorState:
                		// bRetVal stays false, so the caller sees the failed upload as a failed
                		// step.
                		base.SetError(JobOnlineDocumentation._ciErrorFaildUpDownload, JobOnlineDocumentation._cstrErrorFaildUpDownload);
                		break;
					default:
	                	base.SetError(JobOnlineDocumentation._ciErrorExecutionStepIsNotSupported, JobOnlineDocumentation._cstrErrorExecutionStepIsNotSupported + this._eStep.ToString());
						bRetVal = false;
						break;
				}
			}
			return bRetVal;
		}
		static void execUpDownload(object o)
		{
			bool bRetVal = false;
			CallUpDownloadContainer objContainer = o as CallUpDownloadContainer;
			if (objContainer != null)
			{
				JobOnlineDocumentation objMe;
				objMe = objContainer.m_Owner as JobOnlineDocumentation;
                IDriverManagement DriverModul;
                CWBaseDTM objDTMModule;
                // The driver is taken from the DTM as a gateway DTM if it is one, and as a device
                // DTM otherwise.
                objDTMModule = objMe.DTMModule;
                if (objDTMModule is DDGatewayDTM) {
                    DriverModul = (IDriverManagement)(objDTMModule as DDGatewayDTM).DeviceDriver;
                } else {
                    DriverModul = (IDriverManagement)(objDTMModule as DDDeviceDTM).DeviceDriver;
                }
                bRetVal = DriverModul.PerformUploadFromDevice(false);
                // Runs on the pool thread and moves the job to its next step.
                objMe.SignalUploadIsDone(bRetVal);
			}

		}
	}
}
