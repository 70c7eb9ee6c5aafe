namespace ConceptComTimeSurvey
{
    /// <summary>
    /// The mode in which IsProductionSheetSurveyable checks a production sheet.
    /// </summary>
    public enum xn_eTimeSurveyModes
    {
        eSurveyModeProduction,
    }
}
