/*
 * Provider error raised when parameters are unavailable; it adds no fields and forwards its
 * arguments to PkiProviderException.
 */
using System;

namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class ParametersNotAvalibleException : PkiProviderException
    {
        public ParametersNotAvalibleException() { }

        public ParametersNotAvalibleException(string message) : base(message) { }

        public ParametersNotAvalibleException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
