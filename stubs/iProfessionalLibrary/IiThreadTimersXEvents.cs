// Stands in for IiThreadTimersXEvents, the event interface of the iThreadTimersX ActiveX control in
// the iProfessionalLibrary interop assembly; 013 only names it (its sink and connection point).
namespace iProfessionalLibrary
{
    public interface IiThreadTimersXEvents
    {
    }
}
