/*
 * Parameterless delegate type for ChangeRilRight subscribers, kept out of COM by
 * ComVisible(false).
 */
namespace ConceptComTimeSurvey
{        
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
}
