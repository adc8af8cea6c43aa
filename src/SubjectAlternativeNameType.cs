/*
 * Kinds of alternative name; DnsName is zero and so the default.
 */
namespace IXVEVO.OBRANO.Contract
{
    public enum SubjectAlternativeNameType
    {
        DnsName = 0,
        Uri = 1,
        IpAddress = 2,
        Upn = 3
    }
}
