namespace ConceptComTimeSurvey
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the component's cptTimeSurveyErrs object; callers use it through
    /// _cptTimeSurveyErrs.
    /// </summary>
    [ComImport]
    [Guid("6089ECA0-BAB8-4310-B848-F682117C394C")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }
}
