/*
 * Provider contract adding logger setup and one enrollment call to the descriptive members of
 * IPkiProviderInfo.
 */
using log4net;

namespace IXVEVO.OBRANO.Contract
{
    public interface IPkiProvider : IPkiProviderInfo
    {
        void Initialize(ILog logger);

        CertificateEnrollResult Enroll(CertificateEnrollData certificateEnrollData);
    }
}
