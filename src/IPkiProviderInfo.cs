/*
 * Read-only description of a provider: its name, authentication kind, extended parameter
 * definitions and whether it can generate a CSR itself.
 */
using System.Collections.Generic;

namespace IXVEVO.OBRANO.Contract
{
    public interface IPkiProviderInfo
    {
        string PkiProviderName { get; }

        AuthenticationType PKIAuthenticationType { get; }

        List<PkiExtendedParamters> ExtendedParameters { get; }

        bool CanGenerateCsr { get; }
    }
}
