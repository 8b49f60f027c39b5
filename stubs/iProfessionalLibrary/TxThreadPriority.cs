// Stands in for TxThreadPriority, the timer thread priority enum of the iProfessionalLibrary
// interop assembly; AxiThreadTimersX only passes its values through.
namespace iProfessionalLibrary
{
    public enum TxThreadPriority
    {
    }
}
