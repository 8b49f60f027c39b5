using System;
using System.Collections.Generic;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.DeviceInteraction
{
    /// <summary>
    /// Where the device holds a parameter: the block (an index into the block list of the device
    /// interaction), the index relative to the block start and the sub-index (0 = the whole index).
    /// </summary>
    internal class CCommAddress
    {
        internal readonly int BlockIdx;
        internal readonly uint Index;
        internal readonly uint SubIndex;

        internal CCommAddress(int blockIdx, uint index, uint subIndex)
        {
            BlockIdx = blockIdx;
            Index = index;
            SubIndex = subIndex;
        }

        /// <summary>
        /// A local parameter of the driver: the device holds nothing for it.
        /// </summary>
        internal bool IsLocal { get { return BlockIdx < 0; } }
    }

    /// <summary>
    /// The scheduling state of one transaction: how many parameters want it read or written, how
    /// many refreshes are due, and whether a read or write runs.
    /// </summary>
    internal class CTransactionScore
    {
        internal enum eSetKind
        {
            zeroScore,
            unknownScore
        }

        internal class tScoreComputeData
        {
            internal bool isReadActive;
            internal bool isWriteActive;
            internal int numElemsReadRequested;
            internal int numElemsWriteRequested;
            internal int numRefreshRequired;
        }

        internal readonly short ReadWeight;
        internal readonly short WriteWeight;
        internal readonly bool isReadable;
        internal readonly eAttributeIdx thisAttributeIdx;
        internal tScoreComputeData ScoreComputeData = new tScoreComputeData();
        internal eSetKind SetKind = eSetKind.zeroScore;

        internal CTransactionScore(short readWeight, short writeWeight, bool readable, eAttributeIdx attr)
        {
            ReadWeight = readWeight;
            WriteWeight = writeWeight;
            isReadable = readable;
            thisAttributeIdx = attr;
        }

        internal CTransactionScore Clone()
        {
            CTransactionScore c = (CTransactionScore)MemberwiseClone();
            c.ScoreComputeData = new tScoreComputeData();
            c.SetKind = eSetKind.zeroScore;
            return c;
        }

        /// <summary>
        /// 0 when nothing is to be read; otherwise the larger, the sooner.
        /// </summary>
        internal int ReadScore()
        {
            tScoreComputeData d = ScoreComputeData;
            if (!isReadable || d.isReadActive || d.numElemsReadRequested <= 0 || d.numRefreshRequired <= 0)
                return 0;
            return ReadWeight * (d.numElemsReadRequested + d.numRefreshRequired);
        }
    }

    /// <summary>
    /// The transactions to be looked at, and those whose communication has finished and waits to be
    /// handled by the compute thread.
    /// </summary>
    internal class CTransactionScoreSets
    {
        private readonly List<CTransactionInfo> m_Unknown = new List<CTransactionInfo>();
        private readonly Queue<CTransactionInfo> m_Finished = new Queue<CTransactionInfo>();

        internal void MoveReadScoreToSet(CTransactionInfo TInfo, CTransactionScore.eSetKind kind)
        {
            lock (m_Unknown)
            {
                if (TInfo.score.SetKind == CTransactionScore.eSetKind.unknownScore)
                    m_Unknown.Remove(TInfo);
                TInfo.score.SetKind = kind;
                if (kind == CTransactionScore.eSetKind.unknownScore)
                    m_Unknown.Add(TInfo);
            }
        }

        internal void MoveWriteScoreToSet(CTransactionInfo TInfo, CTransactionScore.eSetKind kind)
        {
            MoveReadScoreToSet(TInfo, kind);
        }

        /// <summary>
        /// The waiting transaction with the highest read score, taken out of the set; those with
        /// nothing to read leave the set, those held by a running write stay.
        /// </summary>
        internal CTransactionInfo GetTopScoredReadTransaction()
        {
            lock (m_Unknown)
            {
                CTransactionInfo top = null;
                int topScore = 0;
                for (int i = m_Unknown.Count - 1; i >= 0; i--)
                {
                    CTransactionInfo t = m_Unknown[i];
                    int score = t.score.ReadScore();
                    if (score == 0)
                    {
                        if (!t.score.ScoreComputeData.isWriteActive)
                        {
                            t.score.SetKind = CTransactionScore.eSetKind.zeroScore;
                            m_Unknown.RemoveAt(i);
                        }
                    }
                    else if (!t.score.ScoreComputeData.isWriteActive && score >= topScore)
                    {
                        top = t;
                        topScore = score;
                    }
                }
                if (top != null)
                {
                    m_Unknown.Remove(top);
                    top.score.SetKind = CTransactionScore.eSetKind.zeroScore;
                }
                return top;
            }
        }

        internal void SetScoreToFinish(CTransactionInfo TInfo)
        {
            lock (m_Finished)
                m_Finished.Enqueue(TInfo);
        }

        internal CTransactionInfo GetFinishedTransaction()
        {
            lock (m_Finished)
                return (m_Finished.Count > 0) ? m_Finished.Dequeue() : null;
        }
    }

    /// <summary>
    /// One transaction with the device: a read or a write of one address, its data and its result.
    /// </summary>
    public class CTransactionInfo
    {
        internal enum eTransactionResultStatus
        {
            eTRS_normal = 0,
            eTRS_error = 1,
            eTRS_cancelled = 2
        }

        internal CTransactionScore score;
        internal readonly CCommAddress address;
        internal byte[] sendData = null;
        internal byte[] receivedData = null;
        internal tSetValueCallBack userCallback = null;
        internal eTransactionResultStatus status = eTransactionResultStatus.eTRS_normal;
        internal String ErrorMsg = null;
        internal DateTime readTimeStamp = new DateTime();
        internal CSDKAsyncStatus asyncStatus = null;
        private CDeviceInteraction m_DeviceInteraction = null;

        internal CTransactionInfo(CTransactionScore score, CCommAddress address)
        {
            this.score = score;
            this.address = address;
        }

        /// <summary>
        /// A copy with its own scheduling state, for one device interaction.
        /// </summary>
        internal CTransactionInfo RefClone()
        {
            CTransactionInfo c = (CTransactionInfo)MemberwiseClone();
            c.score = score.Clone();
            return c;
        }

        internal void SetDeviceInteraction(CDeviceInteraction DeviceInteraction)
        {
            m_DeviceInteraction = DeviceInteraction;
        }

        /// <summary>
        /// The OD index where the block of this transaction starts in the device.
        /// </summary>
        internal uint GetBlockAddress()
        {
            return address.IsLocal ? 0 : m_DeviceInteraction.BlockListVariable[address.BlockIdx];
        }

        internal void FinishTransaction()
        {
            m_DeviceInteraction.SignalFinishTransaction(this);
        }

        internal bool IsDisconnecting()
        {
            return m_DeviceInteraction.m_SDKModule != null && m_DeviceInteraction.m_SDKModule.IsDisconnecting;
        }
    }
}
