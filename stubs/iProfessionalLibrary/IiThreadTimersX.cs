// Stands in for IiThreadTimersX, the interface of the iThreadTimersX ActiveX control in the
// iProfessionalLibrary interop assembly; only the members AxiThreadTimersX calls.
namespace iProfessionalLibrary
{
    /// <summary>
    /// Unlike the interop assembly's interface, this one has no ComImport or Guid attributes, so no
    /// COM timer object can be cast to it.
    /// </summary>
    public interface IiThreadTimersX
    {
        bool Enabled1 { get; set; }
        bool Enabled2 { get; set; }
        bool Enabled3 { get; set; }
        bool Enabled4 { get; set; }
        bool Enabled5 { get; set; }
        bool Enabled6 { get; set; }
        bool Enabled7 { get; set; }
        bool Enabled8 { get; set; }
        bool Enabled9 { get; set; }
        int Interval1 { get; set; }
        int Interval2 { get; set; }
        int Interval3 { get; set; }
        int Interval4 { get; set; }
        int Interval5 { get; set; }
        int Interval6 { get; set; }
        int Interval7 { get; set; }
        int Interval8 { get; set; }
        int Interval9 { get; set; }
        TxThreadPriority ThreadPriority1 { get; set; }
        TxThreadPriority ThreadPriority2 { get; set; }
        TxThreadPriority ThreadPriority3 { get; set; }
        TxThreadPriority ThreadPriority4 { get; set; }
        TxThreadPriority ThreadPriority5 { get; set; }
        TxThreadPriority ThreadPriority6 { get; set; }
        TxThreadPriority ThreadPriority7 { get; set; }
        TxThreadPriority ThreadPriority8 { get; set; }
        TxThreadPriority ThreadPriority9 { get; set; }
        int ComponentHandle { get; }
        int GetObjectPointer();
        void ShowPropertyEditor();
        void AboutBox();
    }
}
