using SDKTYPELIBLib;

namespace ValveSightModules
{
	/// <summary>
	/// Carries one asynchronous SDK transaction of the page base and routes read replies back to
	/// the page that started it.
	/// </summary>
	public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
	{
		private AlarmTemplate _parent;
		/// <summary>
		/// WorkerData is stored and passed on unchanged. This class never reads it itself.
		/// </summary>
		private object _result = null;
		private object _workerData = null;
		private object _ownerData = null;
		private string _strErrorInformation = "";
		private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;

		public AsyncStatus(AlarmTemplate parent)
		{
			_parent = parent;
		}

		#region Implementation of ISDKAsyncStatus

		public object WorkerData{
			get{
				return _workerData;
			}
			set{
				_workerData = value;
			}
		}
		
		public object Result {
			get{
				return _result;
			}
			set{
				_result = value;
			}
		}
		
		public object OwnerData{
			get{
				return _ownerData;
			}
			set{
				_ownerData = value;
			}
		}
		
		public string ErrorInformation{
			get{
				return _strErrorInformation;
			}
			set{
				_strErrorInformation = value;
			}
		}

		public enumSDKAsyncStatus Status {
			get{
				return _Status;
			}
			// Only replies to read requests are forwarded, once the status becomes
			// enumSDKAsyncStatus_eStatusRunFinishedNormal.
			set{
				_Status = value;
				// check if enclosed object is a generic SDK FF FMS read index, if so, verify source and inform that read is complete
				if(_Status == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal)
				{
					if(_parent != null &&
						_ownerData != null &&
						_ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
						_parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
				}
			}
		}
		#endregion
	}
}
