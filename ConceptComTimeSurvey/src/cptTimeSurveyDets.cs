namespace ConceptComTimeSurvey
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the component's cptTimeSurveyDets object; callers use it through
    /// _cptTimeSurveyDets.
    /// </summary>
    [ComImport]
    [Guid("69E2EBA8-06BA-4BA2-8C20-7D28F08AC8D8")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }
}
