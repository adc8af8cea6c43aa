/*
 * Serializable enrollment request passed to IPkiProvider.Enroll, carrying either a CSR string or
 * CSR parameters, plus alternative names and provider-specific values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace IXVEVO.OBRANO.Contract
{
    [DataContract]
    public class CertificateEnrollData
    {
        public CertificateEnrollData()
        {
            // Every new request gets a fresh random id, and the private setter keeps callers from
            // choosing one outside deserialization; CertificateEnrollResult takes the id back
            // through its constructor.
            ClientRequestId = Guid.NewGuid();
        }

        [DataMember]
        public Guid ClientRequestId { get; private set; }

        [DataMember]
        public string PkiProviderName { get; set; }

        [DataMember]
        public string CsrString { get; set; }

        [DataMember]
        public PkiCsrParameters PkiCsrParameters { get; set; }

        [DataMember]
        public List<SubjectAlternativeName> SubjectAlternativeNames { get; set; }

        [DataMember]
        public Dictionary<string, string> ExtendedParams { get; set; }

        [DataMember]
        public bool GenerateCsr { get; set; }
    }
}
