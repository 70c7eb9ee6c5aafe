namespace ConceptComTimeSurvey
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the component's cptTimeSurveyObj object; callers use it through
    /// _cptTimeSurveyObj.
    /// </summary>
    [ComImport]
    [Guid("2222D38E-3AC1-4AFF-B592-9A56A9793386")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }
}
