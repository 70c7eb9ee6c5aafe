/*
 * Sink object passed to the COM source, which calls ChangeRilRight through the __cptTimeSurveyQty
 * dispinterface; the call is forwarded to the stored delegate. The provider fills in the cookie
 * and delegate after Advise.
 */
namespace ConceptComTimeSurvey
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        public int m_dwCookie;

        public void ChangeRilRight()
        {
            // The delegate stays null until the provider assigns it, so an early call does
            // nothing.
            if (this.m_ChangeRilRightDelegate != null)
            {
                this.m_ChangeRilRightDelegate();
            }
        }

        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }       
    }       
}
