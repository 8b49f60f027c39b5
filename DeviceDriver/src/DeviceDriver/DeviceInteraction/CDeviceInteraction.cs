/*
 * Runs the compute-thread side of device read and write transactions. It runs the configured pre-
 * and post-actions of every parameter a transaction touches, starts writes, and applies finished
 * reads and writes to parameter values and flags. A write begins in StartWriteTransaction and runs
 * pre-write actions, then goes on in StartWriteTransactionAfterPreWriteActionsFinished. When
 * communication ends, SignalFinishTransaction puts the score into a finish set and signals the
 * compute thread, and HandleFinishedReadTransaction or HandleFinishedWriteTransaction then update
 * values and flags and start post-actions. A CountingContinuationForwarder, sized to the number of
 * affected parameters, gathers action completion per transaction, and the entry points lock the
 * CTransactionInfo.
 */
using System;
using System.Threading;
using DeviceDriver.Types;
using Types;
using DeviceDriver.AttributeComputation;
using System.Text;

namespace DeviceDriver.DeviceInteraction
{
    // -------------------------------------------------------------------------------------------
    /// <summary>
    /// CDeviceInteraction
    /// </summary>
    public partial class CDeviceInteraction
    {
        // -------------------------------------------------------------------------------------------
#region Handler Methods

        private void PerformPreReadActionsOfAllAffectedParams(CTransactionInfo Tinfo, CommunicationActionFinishedContinuation continuation)
        {
            // Action lists and parameter state are only touched from the compute thread; the
            // caller must already be on it.
            CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
            // A transaction targets either a single parameter's value attribute or a variable
            // whose members each reference a parameter value attribute; the two branches below
            // handle those cases.
            eAttributeIdx attrIdx = Tinfo.score.thisAttributeIdx;
            if (CAttributeIdx.IsValueAttrIdx(attrIdx))
            {
                // param read request
                eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attrIdx);
                eAttributeIdx preReadActionListAttr = DevParameterGetPreReadActionsIdx(paramIdx);

                // A single parameter has one action list, so the forwarder waits for exactly one
                // completion before calling the continuation.
                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, 1, continuation);
                PerformActions(preReadActionListAttr, forw.IncommingContinuation);
            }
            else
            {
                // variable read request
                CAttrValueMembers elements = (CAttrValueMembers)m_AttributeComputation.AttributeGetValue(attrIdx, eOnOfflineIdx.Offline);
                // Member references are read from the Offline attribute values; each member
                // contributes one action list and so one expected completion.
                ushort nItems = elements.GetItemCount();

                // The forwarder expects one completion per member, e.g. a variable with three
                // members needs three callbacks before the continuation receives the combined
                // result. With zero members no action is started here.
                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, nItems, continuation);

                for (ushort i = 0; i < nItems; i++)
                {
                    // Each member reference is a value attribute index, converted to its parameter
                    // index to find that parameter's own pre-read action list.
                    eAttributeIdx elementReferenceAttrIdx = (eAttributeIdx)elements.GetItem_Reference(i);
                    eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(elementReferenceAttrIdx);
                    eAttributeIdx preReadActionListAttr = DevParameterGetPreReadActionsIdx(paramIdx);

                    PerformActions(preReadActionListAttr, forw.IncommingContinuation);
                }
            }
        }

        private void PerformPreWriteActionsOfAllAffectedParams(CTransactionInfo Tinfo, CommunicationActionFinishedContinuation continuation)
        {
            // Same structure as the pre-read handler, but it collects each affected parameter's
            // pre-write action list.
            CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
            eAttributeIdx attrIdx = Tinfo.score.thisAttributeIdx;
            if (CAttributeIdx.IsValueAttrIdx(attrIdx))
            {
                // param write request
                eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attrIdx);
                eAttributeIdx preWriteActionListAttr = DevParameterGetPreWriteActionsIdx(paramIdx);
                
                // One expected completion, because only the addressed parameter's pre-write
                // actions run.
                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, 1, continuation);

                PerformActions(preWriteActionListAttr, forw.IncommingContinuation);
            }
            else
            {
                // variable write request
                CAttrValueMembers elements = (CAttrValueMembers)m_AttributeComputation.AttributeGetValue(attrIdx, eOnOfflineIdx.Offline);
                ushort nItems = elements.GetItemCount();
                
                // One expected completion per member of the written variable.
                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, nItems, continuation);

                for (ushort i = 0; i < nItems; i++)
                {
                    eAttributeIdx elementReferenceAttrIdx = (eAttributeIdx)elements.GetItem_Reference(i);
                    eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(elementReferenceAttrIdx);
                    eAttributeIdx preWriteActionListAttr = DevParameterGetPreWriteActionsIdx(paramIdx);

                    PerformActions(preWriteActionListAttr, forw.IncommingContinuation);
                }
            }
        }

        private void PerformPostReadActionsOfAllAffectedParams(CTransactionInfo Tinfo, CommunicationActionFinishedContinuation continuation)
        {
            // Mirrors the pre-read handler using post-read action lists;
            // HandleFinishedReadTransaction calls it with a null continuation, so nothing waits on
            // its outcome.
            CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
            eAttributeIdx attrIdx = Tinfo.score.thisAttributeIdx;
            if (CAttributeIdx.IsValueAttrIdx(attrIdx))
            {
                // param read request
                eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attrIdx);
                eAttributeIdx postReadActionListAttr = DevParameterGetPostReadActionsIdx(paramIdx);

                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, 1, continuation);
                PerformActions(postReadActionListAttr, forw.IncommingContinuation);
            }
            else
            {
                // variable read request
                CAttrValueMembers elements = (CAttrValueMembers)m_AttributeComputation.AttributeGetValue(attrIdx, eOnOfflineIdx.Offline);
                ushort nItems = elements.GetItemCount();

                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, nItems, continuation);

                for (ushort i = 0; i < nItems; i++)
                {
                    eAttributeIdx elementReferenceAttrIdx = (eAttributeIdx)elements.GetItem_Reference(i);
                    eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(elementReferenceAttrIdx);
                    eAttributeIdx postReadActionListAttr = DevParameterGetPostReadActionsIdx(paramIdx);

                    PerformActions(postReadActionListAttr, forw.IncommingContinuation);
                }
            }
        }

        private void PerformPostWriteActionsOfAllAffectedParams(CTransactionInfo Tinfo, CommunicationActionFinishedContinuation continuation)
        {
            // Mirrors the pre-write handler using post-write action lists; completion continues in
            // HandleFinishedWriteTransactionContAfterPostWriteActionsFinished.
            CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
            eAttributeIdx attrIdx = Tinfo.score.thisAttributeIdx;
            if (CAttributeIdx.IsValueAttrIdx(attrIdx))
            {
                // param write request
                eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attrIdx);
                eAttributeIdx postWriteActionListAttr = DevParameterGetPostWriteActionsIdx(paramIdx);

                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, 1, continuation);
                PerformActions(postWriteActionListAttr, forw.IncommingContinuation);
            }
            else
            {
                // variable write request
                CAttrValueMembers elements = (CAttrValueMembers)m_AttributeComputation.AttributeGetValue(attrIdx, eOnOfflineIdx.Offline);
                ushort nItems = elements.GetItemCount();

                // Sized to the member count so the post-write continuation runs only after every
                // member's actions have reported.
                CountingContinuationForwarder forw = new CountingContinuationForwarder(Tinfo, nItems, continuation);

                for (ushort i = 0; i < nItems; i++)
                {
                    eAttributeIdx elementReferenceAttrIdx = (eAttributeIdx)elements.GetItem_Reference(i);
                    eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(elementReferenceAttrIdx);
                    eAttributeIdx postWriteActionListAttr = DevParameterGetPostWriteActionsIdx(paramIdx);

                    PerformActions(postWriteActionListAttr, forw.IncommingContinuation);
                }
            }
        }

        /// <summary>
        /// Either queues an action list for Offline computation or, when the parameter has no list,
        /// completes at once so the counting forwarder still receives its expected callback.
        /// </summary>
        private void PerformActions(eAttributeIdx actionsAttr, tChangeScopeCallback continuation)
        {
            // noAttribute means the parameter has no such action list; reporting Success
            // immediately keeps the forwarder's count from stalling.
            if(actionsAttr != eAttributeIdx.noAttribute)
                m_ActionsComputation.EnqueueActionsForComputing(actionsAttr, eOnOfflineIdx.Offline, continuation);
            else if(continuation!= null)
                continuation(eChangeScopeStatus.Success);
        }

#endregion

        // -------------------------------------------------------------------------------------------

        internal void StartWriteTransaction(CTransactionInfo TInfo, byte[] Data, tSetValueCallBack callback)
        {
            // Locking the transaction keeps it from being changed at the same time as
            // SignalFinishTransaction, which can run outside the compute thread.
            lock (TInfo)
            {
                CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
                // Only one write per score may be active; isWriteActive is cleared again in
                // HandleFinishedWriteTransaction.
                CDeviceDriver.Assert(TInfo.score.ScoreComputeData.isWriteActive == false, "isWriteActive==false required", log);
                TInfo.score.ScoreComputeData.isWriteActive = true;
                // sendData and userCallback are stored before the pre-write actions start because
                // the continuation and SignalFinishTransaction read them later. A non-null
                // sendData is what marks the transaction as a write.
                TInfo.sendData = Data;
                TInfo.userCallback = callback;
                // start Transaction, when all calculations are performed in handlers
                PerformPreWriteActionsOfAllAffectedParams(TInfo, StartWriteTransactionAfterPreWriteActionsFinished);
            }
        }

        /// <summary>
        /// Continuation from the pre-write forwarder: the write is executed only when every
        /// pre-write action succeeded.
        /// </summary>
        private void StartWriteTransactionAfterPreWriteActionsFinished(CTransactionInfo Tinfo,bool ActionSucceeded)
        {
            if (ActionSucceeded)
                ExecuteWriteTransaction(Tinfo);
            else
            {
                // A failed pre-write action ends the transaction as an error without executing the
                // write.
                Tinfo.status = CTransactionInfo.eTransactionResultStatus.eTRS_error;
                Tinfo.FinishTransaction();
            }
        }

        /// <summary>
        /// Ends a transaction's communication phase. It does not check the calling thread; it only
        /// updates the score sets under the transaction lock and wakes the compute thread.
        /// </summary>
        internal void SignalFinishTransaction(CTransactionInfo TInfo)
        {
            lock (TInfo)
            {
                StringBuilder s;

                // The log line is built only when Info logging is enabled. It lists the block,
                // index and subindex, then each received byte as two hex digits, e.g. bytes 10 and
                // 255 give "0A FF ".
                if (log.IsInfoEnabled)
                {
                    s = new StringBuilder(512);

                    s.Append("EndComm: ");
                    s.Append(" BlockIndex: "); s.Append(TInfo.GetBlockAddress().ToString());
                    s.Append(" Index: "); s.Append(TInfo.address.Index.ToString());
                    s.Append(" SubIndex: "); s.Append(TInfo.address.SubIndex.ToString());

                    if (TInfo.receivedData != null)
                    {
                        s.Append(" receivedBytes: ");
                        for (int i = 0; i < TInfo.receivedData.Length; i++)
                        {
                            s.Append(TInfo.receivedData[i].ToString("X2"));
                            s.Append(" ");
                        }
                    }

                    log.Info(s);
                }

                // Errors are reported here once for both reads and writes, before the score is
                // moved.
                if (TInfo.status == CTransactionInfo.eTransactionResultStatus.eTRS_error)
                    EmitError(TInfo.ErrorMsg);

                // A null sendData marks a read. A read must have produced data unless it failed or
                // was cancelled.
                if (TInfo.sendData == null)
                {
                    CDeviceDriver.Assert((TInfo.receivedData != null) || (TInfo.status == CTransactionInfo.eTransactionResultStatus.eTRS_error) || (TInfo.status == CTransactionInfo.eTransactionResultStatus.eTRS_cancelled), "receivedData!=0 or status!=0 required", log);
                    ReadScoreSets.SetScoreToFinish(TInfo);
                }
                else
                {
                    WriteScoreSets.SetScoreToFinish(TInfo);
                    // sendData is cleared after the score is moved to the write finish set, so the
                    // transaction no longer counts as a write.
                    TInfo.sendData = null;
                }

                // By now one of the active flags must still be set; the finished-transaction
                // handlers clear them.
                CDeviceDriver.Assert(TInfo.score.ScoreComputeData.isWriteActive || TInfo.score.ScoreComputeData.isReadActive, "isWriteActive==true or isReadActive==true required", log);
                // Signals the compute thread after the score is in its finish set, while the lock
                // is still held.
                m_DIComputeThread.SignalComputeThread();
            }
        }


        /// <summary>
        /// Runs on the compute thread after a read finishes: it clears the active flag, resets the
        /// score, writes the received values into the parameters and then starts post-read actions.
        /// </summary>
        internal void HandleFinishedReadTransaction(CTransactionInfo TInfo)
        {
            lock (TInfo)
            {
                CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
                TInfo.score.ScoreComputeData.isReadActive = false;

                // The score goes back to the zero set before values are assigned.
                ReadScoreSets.MoveReadScoreToSet(TInfo, CTransactionScore.eSetKind.zeroScore);
                // Values and flags are updated before post-read actions run, so those actions see
                // the freshly read Online values.
                AssignValueToAllAffectedParameters(TInfo);

                // -----------------------------

                PerformPostReadActionsOfAllAffectedParams(TInfo, null);
            }
        }


        /// <summary>
        /// Runs on the compute thread after a write finishes. The score's attribute is treated as a
        /// single parameter value attribute here.
        /// </summary>
        internal void HandleFinishedWriteTransaction(CTransactionInfo TInfo)
        {
            lock (TInfo)
            {
                CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
                // Cleared first so a new write on this score can start, even when this one failed.
                TInfo.score.ScoreComputeData.isWriteActive = false;

                eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(TInfo.score.thisAttributeIdx);
                eOnOfflineIdx eOnOffline = eOnOfflineIdx.Online;

                WriteScoreSets.MoveWriteScoreToSet(TInfo, CTransactionScore.eSetKind.zeroScore);

                // Dirty and write-command flags are dropped for both outcomes; only the error and
                // written flags depend on the result.
                DevParameterDelFlags(paramIdx, tParamFlags.is_online_dirty | tParamFlags.is_write_cmd_active);

                // On error the user is told at once, with the current Online value and flags,
                // because post-write actions are skipped.
                if (TInfo.status == CTransactionInfo.eTransactionResultStatus.eTRS_error)
                {
                    DevParameterSetFlags(paramIdx, tParamFlags.is_CommErrorOccured);

                    if(TInfo.userCallback!=null)
                        TInfo.userCallback((IAttributeValueBase)DevParameterGetValue(paramIdx, eOnOfflineIdx.Online), DevParameterGetFlags(paramIdx), (int)CAttributeIdx.ParamIdx2ValueAttrIdx(paramIdx), eOnOfflineIdx.Online);

                    // Destroy runs after the user callback, so the callback still sees the value
                    // as it was before the call.
                    Destroy(paramIdx, eOnOffline);
                }
                else
                {
                    // A successful write clears any earlier communication error and marks the
                    // parameter as written to the device.
                    DevParameterDelFlags(paramIdx, tParamFlags.is_CommErrorOccured);
                    DevParameterSetFlags(paramIdx, tParamFlags.is_written_to_device);

                    // write was ok -> perform post write actions
                    PerformPostWriteActionsOfAllAffectedParams(TInfo, HandleFinishedWriteTransactionContAfterPostWriteActionsFinished);
                }
            }
        }

        /// <summary>
        /// Continuation of the post-write forwarder: the user callback runs only when every
        /// post-write action succeeded.
        /// </summary>
        private void HandleFinishedWriteTransactionContAfterPostWriteActionsFinished(CTransactionInfo TInfo, bool ActionsSucceeded)
        {
            if (ActionsSucceeded==true)
            {
                // sendData is cleared again before the callback; SignalFinishTransaction has
                // already cleared it once.
                TInfo.sendData = null;

                // only execute user callback, if not write failed
                if (TInfo.userCallback!=null)
                {
                    eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(TInfo.score.thisAttributeIdx);
                    TInfo.userCallback((IAttributeValueBase)DevParameterGetValue(paramIdx, eOnOfflineIdx.Online), DevParameterGetFlags(paramIdx), (int)CAttributeIdx.ParamIdx2ValueAttrIdx(paramIdx), eOnOfflineIdx.Online);
                }
            }
            else
            {
                // there is no give way to signal this issue to this procedure
                log.Error("PostWriteAction failed: this case is not handled");
            }
        }

        /// <summary>
        /// Writes a read's received bytes into the affected parameters' Online values and sets or
        /// clears their error flags according to the transaction status.
        /// </summary>
        private void AssignValueToAllAffectedParameters(CTransactionInfo TInfo)
        {
            CDeviceDriver.Assert(m_DIComputeThread.IsMyThread(Thread.CurrentThread), "foreign thread", log);
            // C# locks can be re-entered, so this lock also works when called from
            // HandleFinishedReadTransaction, which already holds it.
            lock (TInfo)
            {
                eAttributeIdx attr = TInfo.score.thisAttributeIdx;
                bool error = TInfo.status == CTransactionInfo.eTransactionResultStatus.eTRS_error;
                byte[] receivedData = TInfo.receivedData;
                System.DateTime timeStamp = TInfo.readTimeStamp;

                // consumed_Bytes is passed by ref to each AssignValue call, so the members of a
                // variable decode consecutive slices of the same buffer in member order.
                int consumed_Bytes = 0;
                // A missing buffer, as after an error or cancel, counts as zero bytes, so the
                // leftover-bytes check below finds nothing.
                int received_Bytes = (receivedData != null) ? receivedData.Length : 0;

                if (CAttributeIdx.IsValueAttrIdx(attr))
                {
                    // handle single param transaction
                    eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
                    // Read-state flags are cleared and the refresh request count lowered for every
                    // status, so a failed or cancelled read does not leave the parameter waiting.
                    DevParameterDelFlags(paramIdx, tParamFlags.is_online_dirty | tParamFlags.is_over_refreshtime | tParamFlags.is_read_cmd_active);
                    DevParameterDecRefreshRequestCountInAllPossibleReadTransactions(paramIdx);

                    switch (TInfo.status)
                    {
                        case CTransactionInfo.eTransactionResultStatus.eTRS_normal:
                            DevParameterDelFlags(paramIdx, tParamFlags.is_CommErrorOccured);
                            // Decoding starts at offset 0 and advances consumed_Bytes by the bytes
                            // this parameter used.
                            m_DIComputeThread.AssignValue(paramIdx, eOnOfflineIdx.Online, receivedData, ref consumed_Bytes,timeStamp);
                            // Dependent attribute computation is notified only after the new
                            // Online value is stored.
                            m_AttributeComputation.ValueUpdate(paramIdx, eOnOfflineIdx.Online);
                            break;
                        case CTransactionInfo.eTransactionResultStatus.eTRS_error:
                            DevParameterSetFlags(paramIdx, tParamFlags.is_CommErrorOccured);
                            break;
                        // A cancel leaves no value, so the parameter is marked invalid, as the
                        // members of a cancelled variable read are.
                        case CTransactionInfo.eTransactionResultStatus.eTRS_cancelled:
                            DevParameterSetFlags(paramIdx, tParamFlags.is_CommErrorOccured);
                            break;
                        default:
                            // Any status other than normal, error or cancelled breaks the
                            // assertion, and the parameter's value is left unchanged.
                            CDeviceDriver.Assert(false, "Unknown state in TInfo.status: " + TInfo.status.ToString(), log);
                            break;
                    }
                }
                else
                {
                    // handle variable read
                    CAttrValueMembers elements = (CAttrValueMembers)m_AttributeComputation.AttributeGetValue(attr, eOnOfflineIdx.Offline);
                    // The member list is read from the Offline attribute value, just as in the
                    // pre- and post-action handlers, so members are decoded in the same order.
                    ushort nItems = elements.GetItemCount();

                    for (ushort i = 0; i < nItems; i++)
                    {
                        eAttributeIdx elementReferenceAttrIdx = (eAttributeIdx)elements.GetItem_Reference(i);
                        eParamIdx paramIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(elementReferenceAttrIdx);

                        DevParameterDelFlags(paramIdx, tParamFlags.is_online_dirty | tParamFlags.is_over_refreshtime | tParamFlags.is_read_cmd_active);
                        DevParameterDecRefreshRequestCountInAllPossibleReadTransactions(paramIdx);

                        // Cancelled and error reads both mark every member invalid; only a normal
                        // read assigns values.
                        if (TInfo.status != CTransactionInfo.eTransactionResultStatus.eTRS_cancelled)
                        {
                            // if not an error, assign value, otherwise set invalid status
                            if (error == false)
                            {
                                DevParameterDelFlags(paramIdx, tParamFlags.is_CommErrorOccured);
                                // With the shared offset, for example, a 6-byte reply for members
                                // of 2 and 4 bytes gives the first member bytes 0 to 1 and the
                                // second bytes 2 to 5, leaving consumed_Bytes at 6.
                                m_DIComputeThread.AssignValue(paramIdx, eOnOfflineIdx.Online, receivedData, ref consumed_Bytes, timeStamp);
                                m_AttributeComputation.ValueUpdate(paramIdx, eOnOfflineIdx.Online);
                            }
                            else DevParameterSetFlags(paramIdx, tParamFlags.is_CommErrorOccured);
                        }
                        else
                        {
                            // operation was cancelled, just mark the parameters as invalid
                            DevParameterSetFlags(paramIdx, tParamFlags.is_CommErrorOccured);
                        }
                    }
                }

                // check if all received data have been consumed
                if (consumed_Bytes < received_Bytes)
                {
                    // Leftover bytes are reported only for reads that were not cancelled. Example:
                    // 6 bytes received but 4 consumed gives the message "received:6 consumed:4".
                    if (TInfo.status != CTransactionInfo.eTransactionResultStatus.eTRS_cancelled)
                        EmitError("not all received Bytes consumed at blockindex: " + TInfo.GetBlockAddress() + " index: " + TInfo.address.Index + " subindex: " + TInfo.address.SubIndex + " : received:" + received_Bytes + " consumed:" + consumed_Bytes);
                }
            }
        }

        // -------------------------------------------------------------------------------------------

        internal bool SearchBlockForDDItem(uint DDItemID, uint startindex, out uint nextindex)
        {
            // Linear search through BlockListConst, starting at startindex, for the first entry
            // whose DD item ID matches.
            bool equal = false;

            // nextindex ends on the matching index, or on BlockListConst.Length when nothing
            // matches. A caller can resume from nextindex + 1 to find further matches, e.g. IDs
            // [5, 7, 5] searched for 5 from index 1 give true with nextindex 2.
            for (nextindex = startindex; nextindex < BlockListConst.Length; nextindex++)
            {
                if (BlockListConst[nextindex]._iDDItemID == DDItemID)
                {
                    equal = true;
                    break;
                }
            }
            // If startindex is already at or past the end, the loop does not run and the result is
            // false with nextindex equal to startindex.
            return equal;
        }

        // -------------------------------------------------------------------------------------------

        internal void GetStatistics()
        {
            // Writes size figures to the Debug log only; nothing is returned or stored.
            log.Debug("DeviceInteraction Statistics ");
            log.Debug("num Parameters:                " + (int)eParamIdx.PN);
            // Per-parameter sizes are read from element 0, so both parameter arrays must hold at
            // least one entry.
            log.Debug("const Bytes/Parameter (netto): " + DevParameters_const[0].getSizeNetto());
            log.Debug("+ 2 * size of ValueObjects");
            log.Debug("per Instance Bytes/Parameter:  " + DevParameters[0].getSizeNetto());

            // The second line reports a size reckoned from the comm object list length, not
            // measured memory.
            log.Debug("num CommObjectAttrs:           " + allCommObjectLists.Length);
            log.Debug("size allCommObjectAttrs:       " + allCommObjectLists.Length * 4);
        }
    }
}
