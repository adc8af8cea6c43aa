/*
 * Common base of every exception type in this namespace; it adds nothing to System.Exception, so
 * catching it covers all the derived provider errors.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class PkiProviderException : System.Exception
    {
        public PkiProviderException()
        {
        }

        public PkiProviderException(string message)
            : base(message)
        {
        }

        public PkiProviderException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
