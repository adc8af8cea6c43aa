/*
 * One alternative name entry; unlike the request types, it carries no DataContract attributes.
 */
namespace IXVEVO.OBRANO.Contract
{
    public class SubjectAlternativeName
    {
        public string Name { get; set; }
        public SubjectAlternativeNameType Type { get; set; }
    }
}
