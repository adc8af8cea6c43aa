/*
 * Derives directly from PkiProviderException, not from WebServiceConnectionException, so a catch
 * for that type will not catch this one.
 */
using System;


namespace IXVEVO.OBRANO.Contract.Exception
{
    [Serializable]
    public class WebServiceConnectionInitException : PkiProviderException
    {
        public WebServiceConnectionInitException() { }

        public WebServiceConnectionInitException(string message) : base(message) { }

        public WebServiceConnectionInitException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
