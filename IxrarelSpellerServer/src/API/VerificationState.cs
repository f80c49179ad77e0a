namespace Ixrarel.SpellerServer.API
{
    /// <summary>
    /// Result of a verify request. The member names are the reply text the client reads, so they
    /// must not be renamed.
    /// </summary>
    public enum VerificationState
    {
        Verified,
        NotVerified,
        Ignored
    }
}
