/*
 * Checks that the contract types survive a DataContractSerializer round trip and that the
 * contract's exception types share one base class. The serialization tests build populated objects
 * and compare them member by member with the copy that RoundTrip returns. The exception test finds
 * each type in PkiProviderException's namespace by reflection and throws one instance of each.
 * This means a new exception type added to that namespace is covered without editing the test, as
 * long as it has a constructor that takes a message and an inner exception last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using IXVEVO.OBRANO.Contract.Exception;
using Xunit;

namespace IXVEVO.OBRANO.Contract.Tests
{
    public class ContractTests
    {
        [Fact]
        public void RequestCrossesTheWireWithEveryMember()
        {
            var request = new CertificateEnrollData
            {
                PkiProviderName = "LocalCa",
                CsrString = "-----BEGIN CERTIFICATE REQUEST-----",
                PkiCsrParameters = new PkiCsrParameters
                {
                    CommonName = "web01.example.org",
                    Organization = "Example",
                    OrganizationUnit = "Web",
                    City = "Vienna",
                    State = "Vienna",
                    Country = "AT",
                    KeyLength = 2048,
                    SignatureAlgorithm = "SHA256withRSA"
                },
                SubjectAlternativeNames = new List<SubjectAlternativeName>
                {
                    new SubjectAlternativeName { Name = "web01.example.org", Type = SubjectAlternativeNameType.DnsName },
                    new SubjectAlternativeName { Name = "127.0.0.5", Type = SubjectAlternativeNameType.IpAddress }
                },
                ExtendedParams = new Dictionary<string, string> { { "ValidityDays", "30" } },
                GenerateCsr = true
            };

            // The comparison recurses into the nested PkiCsrParameters, the list items and the
            // dictionary entries.
            Assert.Equivalent(request, RoundTrip(request), strict: true);
            // Two fresh instances get different ids, so ClientRequestId is generated per instance
            // and is not a fixed default.
            Assert.NotEqual(request.ClientRequestId, new CertificateEnrollData().ClientRequestId);
        }

        [Fact]
        public void ResultKeepsItsRequestIdAndUnsetStatusReadsSuccess()
        {
            var request = new CertificateEnrollData();
            var result = new CertificateEnrollResult(request.ClientRequestId)
            {
                PkiProviderName = "LocalCa",
                Status = EnrollmentStatus.Pending,
                Message = "Waiting for approval",
                SignedCertString = "-----BEGIN CERTIFICATE-----",
                PkiResponseData = new Dictionary<string, string> { { "RequestId", "42" } }
            };

            var copy = RoundTrip(result);
            Assert.Equivalent(result, copy, strict: true);
            Assert.Equal(request.ClientRequestId, copy.ClientRequestId);
            // A result whose Status was never set reads Success after the round trip.
            Assert.Equal(EnrollmentStatus.Success, RoundTrip(new CertificateEnrollResult(request.ClientRequestId)).Status);
        }

        [Fact]
        public void ConnectorParametersCrossTheWire()
        {
            var parameters = new List<PkiExtendedParamters>
            {
                new PkiExtendedParamters { Name = "ApiKey", PkiParamterDataType = PkiParamDataType.Password },
                new PkiExtendedParamters { Name = "ValidityDays", PkiParamterDataType = PkiParamDataType.Integer }
            };

            Assert.Equivalent(parameters, RoundTrip(parameters), strict: true);
        }

        [Fact]
        public void EveryConnectorErrorIsCaughtAsPkiProviderException()
        {
            var inner = new InvalidOperationException("connection reset");
            var types = typeof(PkiProviderException).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(PkiProviderException).Namespace).ToList();
            Assert.NotEmpty(types);

            foreach (var type in types)
            {
                // NotFoundException takes a field name first and RequestTimedOutException takes a
                // bool first; the other types get only the message and the inner exception.
                var leading = type == typeof(NotFoundException) ? new object[] { "CommonName" }
                    : type == typeof(RequestTimedOutException) ? new object[] { true } : new object[0];
                // Activator selects the constructor by these argument types, so a type without a
                // matching constructor throws MissingMethodException and fails the test.
                var thrown = (System.Exception)Activator.CreateInstance(type, leading.Concat(new object[] { type.Name, inner }).ToArray());
                try
                {
                    // If a type does not derive from PkiProviderException, the catch below does
                    // not match, and the exception escapes and fails the test.
                    throw thrown;
                }
                catch (PkiProviderException caught)
                {
                    // Using the type name as the message shows which constructor passed its
                    // arguments through.
                    Assert.Equal(type.Name, caught.Message);
                    Assert.Same(inner, caught.InnerException);
                    if (caught is NotFoundException notFound)
                        Assert.Equal("CommonName", notFound.CertificateField);
                    if (caught is RequestTimedOutException timedOut)
                        Assert.True(timedOut.IsCertificateRequest);
                }
            }
        }

        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // The stream must be rewound because WriteObject leaves it positioned at its end.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
