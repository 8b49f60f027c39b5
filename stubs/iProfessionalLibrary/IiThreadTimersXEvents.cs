// Stands in for IiThreadTimersXEvents, the event interface of the iThreadTimersX ActiveX control in
// the iProfessionalLibrary interop assembly; AxiThreadTimersX only names it (its sink and connection
// point).
namespace iProfessionalLibrary
{
    public interface IiThreadTimersXEvents
    {
    }
}
