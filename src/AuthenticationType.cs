/*
 * Authentication kinds a provider may declare; values start at one, so a default of zero names no
 * member.
 */
namespace IXVEVO.OBRANO.Contract
{
    public enum AuthenticationType
    {
        Certificate = 1,
        UserCredentials = 2,
        OAuthToken = 3
    }
}
