/*
 * Runs the example connector from the command line, with console logging set up through log4net's
 * basic configuration. It initializes LocalCaProvider, prints the connector's name, authentication
 * type and declared parameters, and then builds an enrollment request from the arguments. The
 * request is serialized and deserialized with DataContractSerializer before Enroll sees it, so the
 * connector works on a copy, not the original object. The exit code is 0 on success and 1 when
 * Enroll throws a PkiProviderException; any other exception propagates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using IXVEVO.OBRANO.Contract;
using IXVEVO.OBRANO.Contract.Exception;
using log4net;
using log4net.Config;

namespace IXVEVO.OBRANO.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(Program).Assembly));
            IPkiProvider provider = new LocalCaProvider();
            provider.Initialize(LogManager.GetLogger(typeof(LocalCaProvider)));

            Console.WriteLine($"Connector {provider.PkiProviderName}, authentication {provider.PKIAuthenticationType}, can generate CSR: {provider.CanGenerateCsr}");
            foreach (var parameter in provider.ExtendedParameters)
                Console.WriteLine($"  parameter {parameter.Name}: {parameter.PkiParamterDataType}");

            // The arguments are the CSR file path, the validity in days, and any number of
            // "Type:value" names such as "DnsName:web01.example.org"; splitting at the first colon
            // only keeps the colons inside a Uri, and Enum.Parse here is case-sensitive.
            var request = new CertificateEnrollData
            {
                PkiProviderName = provider.PkiProviderName,
                CsrString = File.ReadAllText(args[0]),
                ExtendedParams = new Dictionary<string, string> { { "ValidityDays", args[1] } },
                SubjectAlternativeNames = args.Skip(2).Select(arg => arg.Split(new[] { ':' }, 2)).Select(parts => new SubjectAlternativeName
                {
                    Type = (SubjectAlternativeNameType)Enum.Parse(typeof(SubjectAlternativeNameType), parts[0]),
                    Name = parts[1]
                }).ToList()
            };

            // The request travels to the connector as it would to a connector's service.
            var serializer = new DataContractSerializer(typeof(CertificateEnrollData));
            var wire = new MemoryStream();
            serializer.WriteObject(wire, request);
            // Rewinding is needed because WriteObject leaves the stream at its end, where
            // ReadObject would find nothing to read.
            wire.Position = 0;

            try
            {
                var result = provider.Enroll((CertificateEnrollData)serializer.ReadObject(wire));
                Console.WriteLine($"Status: {result.Status}");
                // Printing both ids shows whether the generated ClientRequestId survived
                // serialization and came back in the result.
                Console.WriteLine($"Request ClientRequestId: {request.ClientRequestId}");
                Console.WriteLine($"Result ClientRequestId:  {result.ClientRequestId}");
                Console.WriteLine(result.SignedCertString);
                return 0;
            }
            catch (PkiProviderException e)
            {
                Console.WriteLine($"{e.GetType().Name}: {e.Message}");
                return 1;
            }
        }
    }
}
