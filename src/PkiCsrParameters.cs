/*
 * Serializable subject and key settings for a certificate signing request, all plain strings
 * except the integer key length.
 */
using System.Runtime.Serialization;

namespace IXVEVO.OBRANO.Contract
{
    [DataContract]
    public class PkiCsrParameters
    {
        [DataMember]
        public string CommonName { get; set; }

        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public string OrganizationUnit { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// An unset value is zero; nothing here checks its range or that it fits the signature
        /// algorithm.
        /// </summary>
        [DataMember]
        public int KeyLength { get; set; }

        [DataMember]
        public string SignatureAlgorithm { get; set; }
    }
}
