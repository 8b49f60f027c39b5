/*
 * Tracks the status of one asynchronous device read or write and, once a finishing status arrives,
 * copies the outcome into the shared CTransactionInfo and calls its FinishTransaction. Callers
 * drive everything through the Status setter, which locks the transaction info, keeps the first
 * final status it sees, and for finishing statuses fills received data (reads only), result
 * status, error text and timestamp before clearing the transaction's asyncStatus link.
 * RequestBreak goes through the same setter, and CreateErrorInformation builds the error text from
 * the service error and the transaction's address.
 */
using System;
using SDKFFPROTOCOLLib;
using SDKTYPELIBLib;
using log4net;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.SDKFFProtocolLib;

namespace DeviceDriver
{
  /// <summary>
  /// Asynchronous status of a device read or write transaction.
  /// </summary>
  public class CSDKAsyncStatus : ISDKAsyncStatus
  {
    private static readonly ILog log = LogManager.GetLogger(typeof(CSDKAsyncStatus));
    /// <summary>
    /// Error text for the transaction; if a caller sets it before an extern break, that text is
    /// used instead of a generated one.
    /// </summary>
    private System.String m_ErrorInformation; //null
    private readonly CTransactionInfo m_TInfo;
    /// <summary>
    /// The setter casts this to CSDKFFFmsServiceError on every finishing path and, for reads, to
    /// CSDKFFFmsReadIndexRequest, so the object passed in must support those casts or an
    /// InvalidCastException is thrown.
    /// </summary>
    private readonly object m_CommData;
    private System.Object m_Result;//null
    private enumSDKAsyncStatus m_Status;//enumSDKAsyncStatus_eStatusIdle
    private System.Object m_WorkerData;//null;
    private bool m_isRead;//false;
    private bool m_isBreakRequested;//false;

    /// <summary>
    /// Private, so instances are only made through the internal constructor, which always supplies
    /// a transaction.
    /// </summary>
    CSDKAsyncStatus()
    {
    }

    internal CSDKAsyncStatus(CTransactionInfo TInfo, object CommData, bool isRead)
    {
      m_Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;
      m_TInfo = TInfo;
      m_CommData = CommData;
      m_isRead = isRead;
      m_isBreakRequested = false;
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

    /// <summary>
    /// OwnerData always reads as null and ignores assignments.
    /// </summary>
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
      set
      {
        // Locks the same transaction object as RequestBreak and CreateErrorInformation; Monitor
        // locks are reentrant, so their nested locks on one thread do not block.
        lock (m_TInfo)
        {
          // Reports a set that arrives after a final status; the check below then drops the new
          // value, so a late update is logged and ignored.
          CDeviceDriver.Assert(
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak &&
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal &&
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal &&
            m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak,
            ("State change after reaching final state from " + 
             m_Status + 
             " to " +
             value),
             log);

          // if this status is an end status, status must not be overwritten
          if (m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak &&
              m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal &&
              m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal &&
              m_Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak)
          {
            m_Status = value;
          }
          else
          {
            // Leaves with no side effects, so the transaction is finished at most once by this
            // object.
            return;
          }
          switch (m_Status)
          {
            // An extern break while the transaction is not disconnecting is reported as an error;
            // during a disconnect it joins the RunFinishedBreak path and ends as cancelled.
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak:
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedBreak:
              if (m_Status == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusNotCompletedExternBreak &&
                  !m_TInfo.IsDisconnecting())
              {
                m_TInfo.status = CTransactionInfo.eTransactionResultStatus.eTRS_error;
                // Prefers error text set earlier by a caller and only builds one from the service
                // error when none was given.
                m_TInfo.ErrorMsg = m_ErrorInformation ?? CreateErrorInformation((CSDKFFFmsServiceError)m_CommData);
                m_TInfo.readTimeStamp = System.DateTime.Now;
                m_TInfo.asyncStatus = null;
                m_TInfo.FinishTransaction();
                break;
              }
              // Set before the status is computed, so the expression below yields eTRS_cancelled
              // on this path.
              m_isBreakRequested = true;
              if (m_isRead)
              {
                m_TInfo.receivedData = ((CSDKFFFmsReadIndexRequest)m_CommData).ReplyDataByteArray;
              }
              m_TInfo.status = m_isBreakRequested ?
                CTransactionInfo.eTransactionResultStatus.eTRS_cancelled :
                (((CSDKFFFmsServiceError)m_CommData).ErrorType != enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eNoError ?
                  CTransactionInfo.eTransactionResultStatus.eTRS_error :
                  CTransactionInfo.eTransactionResultStatus.eTRS_normal);
              m_ErrorInformation = CreateErrorInformation((CSDKFFFmsServiceError)m_CommData);
              m_TInfo.ErrorMsg = m_ErrorInformation;
              m_TInfo.readTimeStamp = System.DateTime.Now;
              // The link is cleared before FinishTransaction so the finished transaction no longer
              // points at this status object.
              m_TInfo.asyncStatus = null;
              m_TInfo.FinishTransaction();
              break;
            // Only records the break; a later RunFinishedNormal or RunFinishedAbnormal then
            // reports eTRS_cancelled instead of error or normal.
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunRequestBreak:
              m_isBreakRequested = true;
              break;
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal:
            case enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal:
              if (m_isRead)
              {
                m_TInfo.receivedData = ((CSDKFFFmsReadIndexRequest)m_CommData).ReplyDataByteArray;
              }
              // Example: no break requested and ErrorType eNoError gives eTRS_normal; the same
              // with any other ErrorType gives eTRS_error; a requested break gives eTRS_cancelled
              // whatever the error.
              m_TInfo.status = m_isBreakRequested ?
                CTransactionInfo.eTransactionResultStatus.eTRS_cancelled :
                (((CSDKFFFmsServiceError)m_CommData).ErrorType != enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eNoError ?
                  CTransactionInfo.eTransactionResultStatus.eTRS_error :
                  CTransactionInfo.eTransactionResultStatus.eTRS_normal);
              m_ErrorInformation = CreateErrorInformation((CSDKFFFmsServiceError)m_CommData);
              m_TInfo.ErrorMsg = m_ErrorInformation;
              m_TInfo.readTimeStamp = System.DateTime.Now;
              m_TInfo.asyncStatus = null;
              m_TInfo.FinishTransaction();
              break;
            // Non-final statuses other than RunRequestBreak, such as idle or running, are only
            // stored.
            default:
              break;
          }
        }
      }
    }
    /// <summary>
    /// The set goes through the Status setter, so if the status is already final the setter's
    /// assertion fires and the final value is kept.
    /// </summary>
    internal void RequestBreak()
    {
      lock(m_TInfo)
      {
        if (Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal ||
            Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal)
          Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunRequestBreak;
      }
    }

    /// <summary>
    /// Returns an empty string for eNoError; for a PNG service error or a confirm error it returns
    /// multi-line text with block address, index, subindex, the accessed attribute, error class,
    /// code, additional code, OD index and description; any other type calls CDeviceDriver.Fail
    /// and, if that returns, gives an empty string.
    /// </summary>
    private string CreateErrorInformation(CSDKFFFmsServiceError status)
    {
      String ErrInfo;

      lock(m_TInfo)
      {
        ErrInfo = "";
        switch (status.ErrorType)
        {
          case enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eNoError:
            ErrInfo = "";
            break;
          case enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_ePngServiceError:
          case enumSDKFFFmsErrorType.enumSDKFFFmsErrorType_eServiceConfirmError:
            ErrInfo = ErrInfo +
              "\nAddress: BlockIndex: "  + m_TInfo.GetBlockAddress() +
              " Index: " + m_TInfo.address.Index +
              " SubIndex: " + m_TInfo.address.SubIndex +
              "\nAccess: " + m_TInfo.score.thisAttributeIdx +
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
