/*
 * Tracks the status of one asynchronous object dictionary transaction and, when a finishing status
 * arrives, fills the CGetODTransactionInfo and signals the AutoResetEvent handed in by the creator
 * so a waiting thread can continue. The Status setter asserts, then under a lock stores the new
 * value unless a final status is already held and takes a snapshot, and acts on that snapshot.
 * Read replies may come from either a read-index request or a GetOD request. RequestBreak and
 * CreateErrorInformation mirror the read/write status class without a transaction address
 * attribute.
 */
using System;
using System.Threading;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using log4net;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.SDKFFProtocolLib;

namespace DeviceDriver
{

  /// <summary>
  /// Asynchronous status of an object dictionary transaction.
  /// </summary>
  public class CSDKGetODAsyncStatus : ISDKAsyncStatus
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(CSDKGetODAsyncStatus));
    private System.String m_ErrorInformation; //null
    private readonly CGetODTransactionInfo m_TInfo;
    private readonly object m_CommData;
    private System.Object m_Result;//null
    private enumSDKAsyncStatus m_Status;//enumSDKAsyncStatus_eStatusIdle
    private System.Object m_WorkerData;//null;
    private bool m_isRead;//false;
    private bool m_isBreakRequested;//false;
    /// <summary>
    /// Signalled once a finishing status has been processed; being an AutoResetEvent, one waiting
    /// thread is released and the event resets.
    /// </summary>
    private AutoResetEvent _FinishedEvent;

    CSDKGetODAsyncStatus()
    {
    }

    /// <summary>
    /// Starts idle; the event is the one the waiting side blocks on.
    /// </summary>
    internal CSDKGetODAsyncStatus(CGetODTransactionInfo TInfo, object CommData, bool isRead, AutoResetEvent FinishedEvent)
    {
      m_Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;
      m_TInfo = TInfo;
      m_CommData = CommData;
      m_isRead = isRead;
      m_isBreakRequested = false;
      _FinishedEvent = FinishedEvent;
    }

    #region ISDKAsyncStatus Members

    public string ErrorInformation
    {
      get
      {
        return m_ErrorInformation;
      }
      set
      {
        m_ErrorInformation= value;
      }
    }

    public object OwnerData
    {
      get
      {
				return null;
      }
      set
      {
      }
    }

    public object Result
    {
      get
      {
        return m_Result;
      }
      set
      {
        m_Result = value;
      }
    }

    public enumSDKAsyncStatus Status
    {
      get
      {
        return m_Status;
      }
      // The status check and update take the same lock as the transaction fields.
      set
      {
            // This assertion runs before the lock is taken, so it reads the status unlocked.
            CDeviceDriver.Assert(
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak &&
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal &&
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal &&
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak,
            "State change after reaching final state",
             log);

          // if this status is an end status, status must not be overwritten
          enumSDKAsyncStatus currentStatus;
          lock(m_TInfo)
          {
            if (m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak &&
                m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal &&
                m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal &&
                m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak)
            {
              m_Status = value;
            }
            // The snapshot is taken inside the lock; when a set arrives after a final status the
            // value is not changed, but the switch still runs on the stored final status.
            currentStatus = m_Status;
          }
          switch (currentStatus)
          {
            // Error result with whatever error text is already set, which stays null if none was
            // given; the event is signalled outside the lock.
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak:
              lock(m_TInfo)
              {
                m_TInfo.status = CGetODTransactionInfo.eTransactionResultStatus.eTRS_error;
                m_TInfo.ErrorMsg = m_ErrorInformation;
                m_TInfo.readTimeStamp = System.DateTime.Now;
                m_TInfo.asyncStatus = null;
              }
              _FinishedEvent.Set();
              break;
            // Only records the break; a later finishing status then reports eTRS_cancelled.
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunRequestBreak:
              m_isBreakRequested = true;
              break;
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak:
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal:
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal:
              // A RunFinishedBreak marks the break so the result below is eTRS_cancelled.
              if (m_Status == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak)
              {
                m_isBreakRequested = true;
              }
              // Reply bytes come from whichever request type the data object is; if it is neither,
              // receivedData is left unchanged.
              if (m_isRead)
              {
                if (m_CommData is CSDKFFFmsReadIndexRequest)
                {
                  m_TInfo.receivedData = ((CSDKFFFmsReadIndexRequest)m_CommData).ReplyDataByteArray;
                }
                if (m_CommData is CSDKFFmsGetODRequest)
                {
                  // The as cast gives null when the reply is not a byte array.
                  m_TInfo.receivedData = ((CSDKFFmsGetODRequest)m_CommData).ReplyData as byte[];
                }
              }
              lock(m_TInfo)
              {
                // Example: no break and ErrorType eNoError gives eTRS_normal; any other ErrorType
                // gives eTRS_error; a requested or finished break gives eTRS_cancelled.
                m_TInfo.status = m_isBreakRequested ?
                  CGetODTransactionInfo.eTransactionResultStatus.eTRS_cancelled :
                  (((CSDKFFFmsServiceError)m_CommData).ErrorType != enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eNoError ?
                    CGetODTransactionInfo.eTransactionResultStatus.eTRS_error :
                    CGetODTransactionInfo.eTransactionResultStatus.eTRS_normal);
                m_ErrorInformation = CreateErrorInformation((CSDKFFFmsServiceError)m_CommData);
                m_TInfo.ErrorMsg = m_ErrorInformation;
                m_TInfo.readTimeStamp = System.DateTime.Now;
                m_TInfo.asyncStatus = null;
              }
              // Signalled after the fields are written and the lock released, so the woken thread
              // sees the filled transaction.
              _FinishedEvent.Set();
              break;
            default:
              break;
          }
    }
    }
    /// <summary>
    /// Takes no lock itself; the status reads are unlocked and only the setter's update is locked,
    /// and a final status is kept by the setter.
    /// </summary>
    internal void RequestBreak()
    {
      if (Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal ||
          Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal)
          Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunRequestBreak;
    }

    /// <summary>
    /// Takes no lock of its own; the setter calls it inside its lock on the transaction. Unknown
    /// error types call CDeviceDriver.Fail and, if that returns, yield an empty string.
    /// </summary>
    private string CreateErrorInformation(CSDKFFFmsServiceError status)
    {
      String ErrInfo;

        ErrInfo = "";
        switch (status.ErrorType)
        {
          case enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eNoError:
            ErrInfo = "";
            break;
          case enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_ePngServiceError:
          case enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eServiceConfirmError:
            ErrInfo = ErrInfo +
              "\nAddress: BlockIndex: "  + m_TInfo.BlockIndex + 
              " Index: " + m_TInfo.Index + 
              " SubIndex: " + m_TInfo.SubIndex +
              "\nClass: " + status.ErrorClass +
              " Code: " + status.ErrorCode + 
              " Additional Code:" + status.ErrorAdditionalCode +
              " ODIndex: " + status.ErrorOdIndex +
              "\n" + status.ErrorAdditionalDesc;
              
            break;
          default:
            CDeviceDriver.Fail("missing switch case" + status.ErrorType.ToString(), log);
            break;
        }
        return ErrInfo;
    }
    #endregion

    #region ISDKAsyncStatus Members


    /// <summary>
    /// Plain storage for the interface; nothing in this class reads it.
    /// </summary>
    public object WorkerData
    {
      get
      {
        return m_WorkerData;
      }
      set
      {
        m_WorkerData = value;
      }
    }

    #endregion
  }
}
