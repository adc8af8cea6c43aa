/*
 * Outcome of an enrollment; Success is zero, so an unset status reads as Success.
 */
namespace IXVEVO.OBRANO.Contract
{
    public enum EnrollmentStatus
    {
        Success = 0,
        Pending = 1,
        Failure = 2
    }
}
