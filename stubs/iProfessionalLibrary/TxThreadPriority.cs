// Stands in for TxThreadPriority, the timer thread priority enum of the iProfessionalLibrary
// interop assembly; 013 only passes its values through.
namespace iProfessionalLibrary
{
    public enum TxThreadPriority
    {
    }
}
