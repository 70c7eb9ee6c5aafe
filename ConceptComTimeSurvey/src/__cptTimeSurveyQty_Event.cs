namespace ConceptComTimeSurvey
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The event of the quantity object. The runtime creates the provider named here on the COM
    /// object when a caller uses the event.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
    [ComVisible(false)]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }
}
