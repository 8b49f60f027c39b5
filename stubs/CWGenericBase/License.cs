// Stands in for: CWGenericBase.License, the framework's licence client. No licence is had here:
// it refuses every client, so a DTM that checks its licence with it does not go online.
namespace CWGenericBase
{
    public class License
    {
        public enum enumLicenseStatus { eValidLicense, eNoLicense }

        /// <summary>Asks for a licence of the client; always refused.</summary>
        public enumLicenseStatus AttachClient(string strLicense, string strFeatures, string strQuantity)
        {
            return enumLicenseStatus.eNoLicense;
        }

        /// <summary>Gives back an attached licence; none is ever attached.</summary>
        public void DetachClient()
        {
        }
    }
}
