using System;
using System.Windows.Forms;
using CodeWrights.JobManager;
using SDKTYPELIBLib;

namespace ValveSightModules
{
	/// <summary>
	/// Observer callback that the page hands to the SDK in its own place. The SDK's Update returns at
	/// once: each value is queued as a job on the page's job manager, whose worker hands the values
	/// to the page in the order they came, on the page's GUI thread once the page has a window.
	/// Without a job manager a value goes to the page at once.
	/// </summary>
	public class SDKModuleObserverWrapper : ISDKObserverCallback
	{
		private readonly ISDKObserverCallback _sink;
		private clsJobManager _JobManager = null;

		public SDKModuleObserverWrapper(ISDKObserverCallback sink)
		{
			_sink = sink;
		}

		public clsJobManager JobManager
		{
			get { return _JobManager; }
			set { _JobManager = value; }
		}

		public void Update(int hObserver, object varNewValue)
		{
			clsJobManager jobManager = _JobManager;
			if (jobManager == null)
			{
				deliver(hObserver, varNewValue);
				return;
			}
			jobManager.QueueJob(new UpdateJob(this, hObserver, varNewValue));
		}

		private void deliver(int hObserver, object varNewValue)
		{
			Control page = _sink as Control;
			if (page != null && page.IsHandleCreated && page.InvokeRequired)
			{
				page.BeginInvoke(new Action<int, object>(_sink.Update), hObserver, varNewValue);
			}
			else
			{
				_sink.Update(hObserver, varNewValue);
			}
		}

		private class UpdateJob : clsAsyncJob
		{
			private readonly SDKModuleObserverWrapper _wrapper;
			private readonly int _hObserver;
			private readonly object _varNewValue;

			public UpdateJob(SDKModuleObserverWrapper wrapper, int hObserver, object varNewValue)
				: base(0, "ObserverUpdate", execute)
			{
				_wrapper = wrapper;
				_hObserver = hObserver;
				_varNewValue = varNewValue;
			}

			private static bool execute(clsAsyncJob job, bool bSynchronous)
			{
				UpdateJob me = (UpdateJob)job;
				me._wrapper.deliver(me._hObserver, me._varNewValue);
				return true;
			}
		}
	}
}
