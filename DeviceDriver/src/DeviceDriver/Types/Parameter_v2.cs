using System;
using SDKTYPELIBLib;
using Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;
using AttrIdTable = DeviceDriver.AttributeIdTable.CAttributeIdTable;

namespace DeviceDriver.Types
{
    internal struct eParamIdxConvinient
    {
        /// <summary>
        /// These are resolved once, when the type is first used, by looking up names in the
        /// attribute id table. A missing name fails at that point.
        /// </summary>
        internal static readonly eParamIdx __DDC__DYNAMIC_REFRESHTIME = CAttributeIdx.ValueAttrIdx2ParamIdx(AttrIdTable.GetParameterValueAttribute(
            "__DDC_ADDONS.0.__DDC__DYNAMIC_REFRESHTIME"));
        internal static readonly eParamIdx __DDC__STATIC_REFRESHTIME = CAttributeIdx.ValueAttrIdx2ParamIdx(AttrIdTable.GetParameterValueAttribute(
            "__DDC_ADDONS.0.__DDC__STATIC_REFRESHTIME"));
        internal static readonly eParamIdx __DDC__DATASETMODIFIED = CAttributeIdx.ValueAttrIdx2ParamIdx(AttrIdTable.GetParameterValueAttribute(
            "__DDC_ADDONS.0.__DDC__DATASETMODIFIED"));
    }

    /// <summary>
    /// This structure depends depends on the class CDeviceParameter. The different grouping of structur elements
    /// of the class is used to optimize cache-efficience of struct and derived class properties. The grouping is separated by double linebreak.
    /// </summary>
    internal struct tParameter
    {
        private string name;

        //g2
        //TLO Attribute id, if no TLO dependency is available TLOId = -1
        private short TLOId;    //TLOIdentifier

        //g3
        //Implements a container for a parameter value which may be differ/(fluctuate) over time.
        //The container is implemented as an array.
        //Offline: value[0]
        //Online: value[1]
        private IParamValue[] value;

        //g4
        private tParamType valueType;	//!< Type of parameter value (tParamType)
        /// <summary>
        /// Per the constructor: -1 means not set, 0 means a static size, and a value above 0 is the
        /// byte size of the value.
        /// </summary>
        private short valueSize;

        //g5
        internal tParamFlags flags;	//!< use to convey important information about parameter

        //g6
        //Value delivers the required counts for Online & Offline.
        //  - The value is incremented if the parameter/attribute value is required as a Compute member.
        //  - The value is incremented if the parameter/attribute value is required by the client.
        //Offline: value[0]
        //Online:  value[1]
        private ushort[] RequiredCount;

        //g7
        internal readonly short allCommObjListIdx;	//!< ArrayIndex which merges all read-commObjLists

        //g8
        internal readonly byte NumCommObjListElm; //!< The number of elements within allCommObjList which are used for the CommObjLists

        //g9
        internal CTransactionInfo Info;		//!< value for the actual parameter read scheduling

        //g10
        // sets the timestamp on which the last read on device was started.
        // CurrentTime - ReadTimeStamp is used as estimated age of the value.
        // This shall be used to optimize multiply reads.
        // Reads whose answer depend on parameters or attributes with the same ReadTimeStamp can be optimized.
        // e.g the single read of the dependend parameters. Delivering the parameter value o the second parameter read.
        internal DateTime ReadTimeStamp;
        // +g11

        /// <summary>
        /// Split Group Limit here
        /// because above there are parameter which are all about read.
        /// from here on below are parameter which are all about write.
        /// If a read thread are running on the parameter then most parameter from the beginning until this point
        /// are be changed frequently and at last a group of read and write parameter are accessed.
        /// </summary>

        //g11
        //The parameters of interest for PreEdit/PostEdit actions
        private readonly eAttributeIdx _preReadActionsIdx;
        /// <summary>
        /// Attribute indices of the action lists run around read, edit and write. They are fixed at
        /// construction.
        /// </summary>
        private readonly eAttributeIdx _postReadActionsIdx;

        //g12
        private readonly eAttributeIdx _preEditActionsIdx;
        private readonly eAttributeIdx _postEditActionsIdx;

        //g13
        private readonly eAttributeIdx _preWriteActionsIdx;
        private readonly eAttributeIdx _postWriteActionsIdx;



        /*////////////////////////////////////////////////////////////////////////*/
        // Function: constructor
        // Input:    name, value, valueType, flags, IOMapped
        // Output:   struct with all parameters
        /*////////////////////////////////////////////////////////////////////////*/
        internal tParameter(string name, short TLOId, IParamValue[] value, tParamType valueType,
            short valueSize, ushort[] RequiredCount, tParamFlags flags,
            short allCommObjListIdx, byte NumCommObjListElm, CCommAddress CommAddress, eAttributeIdx myAttrIdx,
            eAttributeIdx preReadActionsIdx, eAttributeIdx postReadActionsIdx, eAttributeIdx preEditActionsIdx,
            eAttributeIdx postEditActionsIdx, eAttributeIdx preWriteActionsIdx, eAttributeIdx postWriteActionsIdx)
        {
            this.name = name;                                   // Parameter name
            this.TLOId = TLOId;                               // TLOIdentifier
            this.value = value;
            this.valueType = valueType;                       // Parameter Variant-Select
            this.valueSize = valueSize;                       // -1 NotSet, 0 = Static Size, >0 = ByteSize of Value
            this.RequiredCount = RequiredCount;    //ComputeRequiredCount AND Observer Count
            this.flags = flags;                               // Parameter-Flags
            this.allCommObjListIdx = allCommObjListIdx;
            this.NumCommObjListElm = NumCommObjListElm;

            // The transaction score starts as (1, 1, true) bound to this parameter's attribute.
            // ReadTimeStamp starts at MinValue, so the first age computed from it is maximal.
            this.Info = new CTransactionInfo(new CTransactionScore(1, 1, true, myAttrIdx), CommAddress);
            this.ReadTimeStamp = DateTime.MinValue;

            this._preReadActionsIdx = preReadActionsIdx;
            this._postReadActionsIdx = postReadActionsIdx;
            this._preEditActionsIdx = preEditActionsIdx;
            this._postEditActionsIdx = postEditActionsIdx;
            this._preWriteActionsIdx = preWriteActionsIdx;
            this._postWriteActionsIdx = postWriteActionsIdx;
        }

        /*////////////////////////////////////////////////////////////////////////*/
        // Function: RefClone
        // Explain:  Clone all references
        // Note:     used by the constructor of CDeviceParameter
        /*////////////////////////////////////////////////////////////////////////*/
        internal void RefClone()
        {
            // Array.Clone is shallow, so each element is cloned as well. Without this, copies of
            // the struct would share one value object per side.
            this.value = (IParamValue[])this.value.Clone();
            for (int i=0; i < ((int)eOnOfflineIdx.numStati); ++i)
                this.value[i] = (IParamValue)this.value[i].Clone();

            // For single-storage parameters (is_single_storage), Online is made to point at the same object as
            // Offline after cloning, so a change on one side shows on both.
            if ((this.flags & (tParamFlags.is_single_storage)) != 0)
                this.value[(int)eOnOfflineIdx.Online] = this.value[(int)eOnOfflineIdx.Offline];

            // The count array and the transaction info are cloned too, so that each
            // CDeviceParameter counts and schedules on its own.
            this.RequiredCount = (ushort[])this.RequiredCount.Clone();

            this.Info = this.Info.RefClone();
        }

        internal string GetName() { return name; }

        internal short GetTLOId() { return TLOId; }

        internal IParamValue GetValue(eOnOfflineIdx idx) { return value[(int)idx]; }

        internal tParamType GetValueType() { return valueType; }

        internal short GetValueSize() { return valueSize; }

        internal CTransactionInfo GetInfo() { return Info; }

        internal ushort GetRequiredCount(eOnOfflineIdx idx) { return RequiredCount[(int)idx]; }
        internal void IncRequiredCount(eOnOfflineIdx idx) { ++RequiredCount[(int)idx]; }
        internal void DecRequiredCount(eOnOfflineIdx idx) { if (RequiredCount[(int)idx] > 0) --RequiredCount[(int)idx]; }

        internal tParamFlags GetFlags() { return flags; }
        /// <summary>
        /// SetFlags ORs bits in and DelFlags clears them. Neither replaces the whole flag set.
        /// </summary>
        internal void SetFlags(tParamFlags flags) { this.flags |= flags; }
        internal void DelFlags(tParamFlags flags) { this.flags &= ~flags; }

        internal DateTime GetReadTimeStamp() { return ReadTimeStamp; }

        internal void SetReadTimeStamp(DateTime readTimeStamp) { this.ReadTimeStamp = readTimeStamp; }

        internal eAttributeIdx PreReadActionsIdx { get { return _preReadActionsIdx; } }

        internal eAttributeIdx PostReadActionsIdx { get { return _postReadActionsIdx; } }

        internal eAttributeIdx PreEditActionsIdx { get { return _preEditActionsIdx; } }

        internal eAttributeIdx PostEditActionsIdx { get { return _postEditActionsIdx; } }

        internal eAttributeIdx PreWriteActionsIdx { get { return _preWriteActionsIdx; } }

        internal eAttributeIdx PostWriteActionsIdx { get { return _postWriteActionsIdx; } }

        // Observes AllPossible Transactions delivered in this.commObjList
        internal void StartObserveAllPossibleReadTransactions(AttributeComputation.CProducerConsumer AttributeComputation,
            tObserverCallBack callback)
        {
            for (int i = 0; i < this.NumCommObjListElm; ++i)
            {
                // Entries run from allCommObjListIdx for NumCommObjListElm elements of the shared
                // merged list.
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + i];
                // This parameter's own attribute is skipped, so it never observes itself.
                if (attrIdx != this.Info.score.thisAttributeIdx)
                    AttributeComputation.StartObserve(attrIdx, eOnOfflineIdx.Online, callback);
            }
        }

        internal void StopObserveAllPossibleReadTransactions(AttributeComputation.CProducerConsumer AttributeComputation,
            tObserverCallBack callback)
        {
            for (int i = 0; i < this.NumCommObjListElm; ++i)
            {
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + i];
                if (attrIdx != this.Info.score.thisAttributeIdx)
                    AttributeComputation.StopObserve(attrIdx, eOnOfflineIdx.Online, callback);
            }
        }

        internal CTransactionInfo GetTransactionInfo(CDeviceInteraction DeviceInteraction,
            CAttributeComputation AttributeComputation, eAttributeIdx attrIdx)
        {
            // Value attributes take their transaction info from the device parameter. Other
            // attributes must hold a CAttrValueMembers online value, or the cast throws.
            if (CAttributeIdx.IsValueAttrIdx(attrIdx))
            {
                var prmIdx = CAttributeIdx.ValueAttrIdx2ParamIdx(attrIdx);
                return DeviceInteraction.DevParameterGetInfo(prmIdx);
            }
            else
            {
                var attrValue = AttributeComputation.AttributeGetValue(attrIdx, eOnOfflineIdx.Online);
                return ((CAttrValueMembers)attrValue).GetTransactionInfo();
            }
        }

        // The Count of CompRead and DevIntRead of assigned DevParameters of allCommObjectLists is incremented
        internal void IncReadRequestCountInAllPossibleReadTransactions(CDeviceInteraction DeviceInteraction,
            CAttributeComputation AttributeComputation)
        {
            for (int ii = 0; ii < this.NumCommObjListElm; ++ii)
            {
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + ii];
                var tinfo = GetTransactionInfo(DeviceInteraction, AttributeComputation, attrIdx);
                // Each transaction info is locked around its count change and its move to a score
                // set, so the count and the set stay consistent.
                lock (tinfo)
                {
                    ++tinfo.score.ScoreComputeData.numElemsReadRequested;
                    DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(tinfo,
                        CTransactionScore.eSetKind.unknownScore);
                }
            }

            // Increment CompRead and DevIntRead of this
            lock (Info)
            {
                // This parameter's own transaction is counted after the dependents.
                ++Info.score.ScoreComputeData.numElemsReadRequested;

                // Move
                DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(Info, CTransactionScore.eSetKind.unknownScore);
            }
        }

        internal void IncRefreshRequestCountInAllPossibleReadTransactions(CDeviceInteraction DeviceInteraction,
            CAttributeComputation AttributeComputation)
        {
            for (int ii = 0; ii < this.NumCommObjListElm; ++ii)
            {
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + ii];
                var tinfo = GetTransactionInfo(DeviceInteraction, AttributeComputation, attrIdx);
                lock(tinfo)
                {
                    ++tinfo.score.ScoreComputeData.numRefreshRequired;
                    DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(tinfo,
                        CTransactionScore.eSetKind.unknownScore);
                }
            }

            lock(Info)
            {
                ++Info.score.ScoreComputeData.numRefreshRequired;
                DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(Info, CTransactionScore.eSetKind.unknownScore);
            }
        }

        internal void DecRefreshRequestCountInAllPossibleReadTransactions(CDeviceInteraction DeviceInteraction,
            CAttributeComputation AttributeComputation)
        {
            for (int ii = 0; ii < this.NumCommObjListElm; ++ii)
            {
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + ii];
                var tinfo = GetTransactionInfo(DeviceInteraction, AttributeComputation, attrIdx);
                lock (tinfo)
                {
                    --tinfo.score.ScoreComputeData.numRefreshRequired;
                    // The refresh count is clamped at zero, so an unbalanced decrement cannot go
                    // negative. The read and write counts have no such clamp.
                    if (tinfo.score.ScoreComputeData.numRefreshRequired < 0)
                        tinfo.score.ScoreComputeData.numRefreshRequired = 0;

                    // Move
                    DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(tinfo,
                        CTransactionScore.eSetKind.unknownScore);
                }
            }

            lock (this.Info)
            {
                --Info.score.ScoreComputeData.numRefreshRequired;
                if (Info.score.ScoreComputeData.numRefreshRequired < 0)
                    Info.score.ScoreComputeData.numRefreshRequired = 0;

                // Move
                DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(this.Info, CTransactionScore.eSetKind.unknownScore);
            }
        }

        // The count of ReadJobRequest for allArgumentComputeList &
        // the count of CompRead and DevIntRead Jobs of RefGetAttribute are decremented
        internal void DecReadRequestCountInAllPossibleReadTransactions(CDeviceInteraction DeviceInteraction,
            CAttributeComputation AttributeComputation)
        {
            for (int ii = 0; ii < this.NumCommObjListElm; ++ii)
            {
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + ii];
                var tinfo = GetTransactionInfo(DeviceInteraction, AttributeComputation, attrIdx);
                lock (tinfo)
                {
                    --tinfo.score.ScoreComputeData.numElemsReadRequested;
                    // Move
                    DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(tinfo, CTransactionScore.eSetKind.unknownScore);
                    // Once the last read request is gone, any pending device read may be
                    // cancelled.
                    CheckAndRevokeNowUnneccessaryTransaction(tinfo);
                }
            }


            lock (this.Info)
            {
                --Info.score.ScoreComputeData.numElemsReadRequested;
                // Move
                DeviceInteraction.ReadScoreSets.MoveReadScoreToSet(this.Info, CTransactionScore.eSetKind.unknownScore);
                CheckAndRevokeNowUnneccessaryTransaction(this.Info);
            }
        }

        /// <summary>
        /// Cancels the pending async read only when no read requests remain and the parameter has
        /// WaitingForRead set. Jobs that are finished, failed, waiting for service or at status -1
        /// are left alone. The lock is re-entrant, since callers already hold it.
        /// </summary>
        private void CheckAndRevokeNowUnneccessaryTransaction(CTransactionInfo info)
        {
            lock (info)
            {
                // if the parameter is enqueued to read list & the decrement is zero -> Revoke the transaction
                if (info.score.ScoreComputeData.numElemsReadRequested == 0 && (this.flags & tParamFlags.is_read_cmd_active) != 0)
                {
                    var asyncStatus = info.asyncStatus;
                    if (asyncStatus != null
                        && asyncStatus.Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal
                        && asyncStatus.Status != enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedAbnormal
                        && (int)asyncStatus.Status != -1
                        && asyncStatus.Status != enumSDKAsyncStatus.ASYNCSTAT_WAIT_FOR_SERVICE)
                    {
                        // RequestBreak only asks for cancellation. The job's status is not changed
                        // here.
                        asyncStatus.RequestBreak();
                        return;
                    }
                }
            }
        }

        // The count of the WriteJob of RefSetAttribute is incremented
        internal void IncWriteRequestCountInAllPossibleReadTransactions(CDeviceInteraction DeviceInteraction,
            CAttributeComputation AttributeComputation)
        {
            for (int ii = 0; ii < this.NumCommObjListElm; ++ii)
            {
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + ii];
                var tinfo = GetTransactionInfo(DeviceInteraction, AttributeComputation, attrIdx);
                lock (tinfo)
                {
                    ++tinfo.score.ScoreComputeData.numElemsWriteRequested;
                    DeviceInteraction.WriteScoreSets.MoveWriteScoreToSet(tinfo,
                                        CTransactionScore.eSetKind.unknownScore);
                }
            }

            lock (this.Info)
            {
                ++Info.score.ScoreComputeData.numElemsWriteRequested;
                DeviceInteraction.WriteScoreSets.MoveWriteScoreToSet(this.Info,
                    CTransactionScore.eSetKind.unknownScore);
            }
        }

        // The count of the WriteJob of RefSetAttribute is decremented
        internal void DecWriteRequestCountInAllPossibleReadTransactions(CDeviceInteraction DeviceInteraction,
            CAttributeComputation AttributeComputation)
        {
            for (int ii = 0; ii < this.NumCommObjListElm; ++ii)
            {
                var attrIdx = CDeviceInteraction.allCommObjectLists[this.allCommObjListIdx + ii];
                var tinfo = GetTransactionInfo(DeviceInteraction, AttributeComputation, attrIdx);
                lock (tinfo)
                {
                    --tinfo.score.ScoreComputeData.numElemsWriteRequested;
                    // Move
                    DeviceInteraction.WriteScoreSets.MoveWriteScoreToSet(tinfo,
                        CTransactionScore.eSetKind.unknownScore);
                }
            }

            lock (this.Info)
            {
                --Info.score.ScoreComputeData.numElemsWriteRequested;
                // Move
                DeviceInteraction.WriteScoreSets.MoveWriteScoreToSet(this.Info,
                    CTransactionScore.eSetKind.unknownScore);
            }
        }

        internal void SetDeviceInteraction(CDeviceInteraction DeviceInteraction)
        {
            // Locked like the counters, because Info is shared with the scheduling code.
            lock (Info)
            {
                Info.SetDeviceInteraction(DeviceInteraction);
            }
        }

        internal int getSizeNetto()
        {
            // Field sizes are summed with 4 bytes per reference, plus both array payloads. With
            // two-element arrays the total is 22+8+1+2+4+12+4+2+1+4 = 60.
            return 22 + value.Length * 4 + 1 + 2 + 4 + 12 + RequiredCount.Length * 2 + 2 + 1 + 4;
        }

    }
}
