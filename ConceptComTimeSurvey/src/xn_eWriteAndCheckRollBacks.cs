namespace ConceptComTimeSurvey
{
    /// <summary>
    /// When the WriteAndCheck and DeleteAndCheck calls roll their writes back.
    /// </summary>
    public enum xn_eWriteAndCheckRollBacks
    {
        eRollBackOnError,
    }
}
