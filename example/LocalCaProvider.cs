// The example's stand-in for a certificate authority: a throwaway self-signed CA kept in memory that
// signs requests with what .NET has in the box. It is not a connector to a real PKI.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using IXVEVO.OBRANO.Contract;
using IXVEVO.OBRANO.Contract.Exception;
using log4net;

namespace IXVEVO.OBRANO.Example
{
    /// <summary>
    /// The certificate is created by Initialize, and Enroll signs with it and logs through logger,
    /// so Initialize has to run before any Enroll call.
    /// </summary>
    public class LocalCaProvider : IPkiProvider
    {
        private ILog logger;
        private X509Certificate2 caCertificate;

        public string PkiProviderName => "LocalCa";

        public AuthenticationType PKIAuthenticationType => AuthenticationType.Certificate;

        /// <summary>
        /// A new list is built on each read; the one parameter it declares is the ValidityDays
        /// entry that Enroll requires in ExtendedParams.
        /// </summary>
        public List<PkiExtendedParamters> ExtendedParameters => new List<PkiExtendedParamters>
        {
            new PkiExtendedParamters { Name = "ValidityDays", PkiParamterDataType = PkiParamDataType.Integer }
        };

        /// <summary>
        /// Enroll only signs a CSR passed in CsrString and never creates a key pair or CSR itself.
        /// </summary>
        public bool CanGenerateCsr => false;

        public void Initialize(ILog logger)
        {
            this.logger = logger;
            // Each Initialize call creates a new 2048-bit RSA key held only in memory, so
            // certificates signed before a second call chain to a different CA.
            var request = new CertificateRequest("CN=LocalCa Example CA", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            // Marks the certificate as a CA with no path-length limit (the 0 is ignored because
            // the constraint flag is false), and marks the extension critical.
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            // Backdating by five minutes keeps the CA valid for verifiers whose clocks run
            // slightly behind this one.
            caCertificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddYears(10));
        }

        public CertificateEnrollResult Enroll(CertificateEnrollData certificateEnrollData)
        {
            string validityDays = null;
            int days = 0;
            // A null ExtendedParams makes the left side null, which is not true, so it throws the
            // same way as a missing key; for example "30" gives days = 30, while "thirty" throws.
            if (certificateEnrollData.ExtendedParams?.TryGetValue("ValidityDays", out validityDays) != true || !int.TryParse(validityDays, out days))
                throw new ParametersNotAvalibleException("ExtendedParams needs ValidityDays as a number of days.");

            CertificateRequest request;
            try
            {
                // The SHA-256 hash and PKCS#1 padding given here are what Create later uses to
                // sign with the CA key.
                request = CertificateRequest.LoadSigningRequestPem(certificateEnrollData.CsrString, HashAlgorithmName.SHA256, signerSignaturePadding: RSASignaturePadding.Pkcs1);
            }
            catch (System.Exception e) when (e is CryptographicException || e is ArgumentException)
            {
                // Wrapping parse failures in the contract's CsrException lets callers that catch
                // PkiProviderException handle an unreadable CSR.
                throw new CsrException("The CSR could not be read.", e);
            }

            var names = new SubjectAlternativeNameBuilder();
            // A null list counts as empty, and types other than these four are skipped; a
            // malformed Uri or IP address throws UriFormatException or FormatException here
            // without being wrapped.
            foreach (var name in certificateEnrollData.SubjectAlternativeNames ?? new List<SubjectAlternativeName>())
            {
                switch (name.Type)
                {
                    case SubjectAlternativeNameType.DnsName: names.AddDnsName(name.Name); break;
                    case SubjectAlternativeNameType.Uri: names.AddUri(new Uri(name.Name)); break;
                    case SubjectAlternativeNameType.IpAddress: names.AddIpAddress(IPAddress.Parse(name.Name)); break;
                    case SubjectAlternativeNameType.Upn: names.AddUserPrincipalName(name.Name); break;
                }
            }
            // The SAN extension is added only when the list has entries, so a null or empty list
            // gives a certificate with no SAN extension.
            if (certificateEnrollData.SubjectAlternativeNames?.Count > 0)
                request.CertificateExtensions.Add(names.Build());

            var serialNumber = RandomNumberGenerator.GetBytes(8);
            // Clearing the top bit keeps the serial positive when read as a DER integer; for
            // example a first byte of 0xC3 becomes 0x43.
            serialNumber[0] &= 0x7F;
            // The issuer name comes from the CA's subject, and the validity runs from now for days
            // days.
            var certificate = request.Create(caCertificate, DateTimeOffset.UtcNow, DateTimeOffset.UtcNow.AddDays(days), serialNumber);
            logger.Info($"Signed {certificate.Subject} for {days} days, request {certificateEnrollData.ClientRequestId}");

            // The result carries the request's ClientRequestId so the caller can match it to its
            // request; the certificate is returned alone as PEM, without the CA certificate.
            return new CertificateEnrollResult(certificateEnrollData.ClientRequestId)
            {
                PkiProviderName = PkiProviderName,
                Status = EnrollmentStatus.Success,
                SignedCertString = certificate.ExportCertificatePem()
            };
        }
    }
}
