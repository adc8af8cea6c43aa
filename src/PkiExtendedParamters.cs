/*
 * Describes one provider-specific parameter by name and expected data type, as listed in
 * IPkiProviderInfo.ExtendedParameters.
 */
using System.Runtime.Serialization;

namespace IXVEVO.OBRANO.Contract
{
    [DataContract]
    public class PkiExtendedParamters
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public PkiParamDataType PkiParamterDataType { get; set; }
    }
}
