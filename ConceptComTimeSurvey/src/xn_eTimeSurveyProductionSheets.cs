namespace ConceptComTimeSurvey
{
    /// <summary>
    /// The kind of production sheet that a survey call works on. Passed across COM as an integer.
    /// </summary>
    public enum xn_eTimeSurveyProductionSheets
    {
    }
}
