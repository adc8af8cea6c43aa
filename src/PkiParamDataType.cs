/*
 * Value kinds an extended parameter may declare; Binary is zero and thus the default.
 */
namespace IXVEVO.OBRANO.Contract
{
    public enum PkiParamDataType
    {
        Binary = 0,
        String = 1,
        Boolean = 2,
        Integer = 3,
        EmailAddress = 4,
        Uri = 5,
        Password = 6
    }
}
