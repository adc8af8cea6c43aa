/*
 * Serializable outcome of one enrollment, linked to its request by ClientRequestId and carrying a
 * status, message, signed certificate text and provider-specific response data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace IXVEVO.OBRANO.Contract
{
    [DataContract]
    public class CertificateEnrollResult
    {
        /// <summary>
        /// No parameterless constructor exists, so code building a result must supply a request id,
        /// though the public setter can still change it.
        /// </summary>
        public CertificateEnrollResult(Guid clientRequestId)
        {
            ClientRequestId = clientRequestId;
        }

        [DataMember]
        public Guid ClientRequestId { get; set; }

        [DataMember]
        public string PkiProviderName { get; set; }

        [DataMember]
        public EnrollmentStatus Status { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string SignedCertString { get; set; }

        [DataMember]
        public Dictionary<string, string> PkiResponseData { get; set; }
    }
}
