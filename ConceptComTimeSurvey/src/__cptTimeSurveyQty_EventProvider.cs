/*
 * Connects the COM connection-point event ChangeRilRight to .NET delegates. The constructor only
 * stores the object as an IConnectionPointContainer, and Init looks up the connection point on the
 * first add. Each subscribed delegate gets its own sink helper, advised on that connection point
 * and kept in a list with its cookie, so remove and Finalize can unadvise it. When the last helper
 * goes, the connection point is released and both fields are nulled, so a later add starts over.
 * add, remove and Finalize all lock on the provider instance.
 */
namespace ConceptComTimeSurvey
{
    internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription; it is null exactly when m_ConnectionPoint is
        /// null, because Init sets both and the two cleanup paths clear both.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pconnpt = null;
            // Identifies the outgoing event interface, __cptTimeSurveyQty, whose connection point
            // FindConnectionPoint returns.
            System.Guid iid = typeof(__cptTimeSurveyQty).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pconnpt);
            this.m_ConnectionPoint = pconnpt;
            // A fresh list each time Init runs, since remove and Finalize null the old one along
            // with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
          System.Threading.Monitor.Enter(this);
          try
          {
            // Null here means the provider has never connected, or the last remove or Finalize
            // fully released it.
            if (this.m_ConnectionPoint == null)
              this.Init();
            __cptTimeSurveyQty_SinkHelper sinkHelper = new __cptTimeSurveyQty_SinkHelper();
            int cookie = 0;
            // Advise hands the helper to the source and returns the cookie Unadvise needs; if it
            // throws, nothing is listed. The delegate is set only afterwards, so an event arriving
            // in between finds it null and the helper skips it.
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_ChangeRilRightDelegate = value;
            this.m_aEventSinkHelpers.Add(sinkHelper);
          }
          finally
          {
            System.Threading.Monitor.Exit(this);
          }
        }

        public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
        {
          System.Threading.Monitor.Enter(this);
          try
          {
            if (this.m_aEventSinkHelpers != null)
            {
              int count = this.m_aEventSinkHelpers.Count;
              for (int index = 0; index < count; ++index)
              {
                __cptTimeSurveyQty_SinkHelper sinkHelper = (__cptTimeSurveyQty_SinkHelper)this.m_aEventSinkHelpers[index];
                // Delegate equality, not reference identity, picks the helper, and only the first
                // match is removed, so a handler added twice needs two removes; an unknown handler
                // changes nothing.
                if (sinkHelper.m_ChangeRilRightDelegate != null && sinkHelper.m_ChangeRilRightDelegate.Equals(value))
                {
                  this.m_aEventSinkHelpers.RemoveAt(index);
                  this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                  // count was read before RemoveAt, so 1 means the list is now empty; releasing
                  // the connection point here makes the next add run Init again.
                  if (count == 1)
                  {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                  }
                  break;
                }
              }
            }
          }
          finally
          {
            System.Threading.Monitor.Exit(this);
          }
        }

        public __cptTimeSurveyQty_EventProvider(object pICPC)
        {
            // An object that is not a connection-point container fails this cast with
            // InvalidCastException before any handler can be added.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pICPC));
        }



        /// <summary>
        /// Unadvises every sink and releases the connection point, then tells the collector to skip
        /// finalization of this instance.
        /// </summary>
        public void Dispose()
        {
          this.Finalize();
          System.GC.SuppressFinalize(this);
        }        
    }  

    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        /// <summary>
        /// Explicit implementation of the __cptTimeSurveyQty_Event event, so += and -= through that
        /// interface go to add_ChangeRilRight and remove_ChangeRilRight.
        /// </summary>
        event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight
        {
            add { this.add_ChangeRilRight(value); }
            remove { this.remove_ChangeRilRight(value); }
        }

        /// <summary>
        /// The cleanup that Dispose calls: when connected, unadvises every sink still listed,
        /// releases the connection point and nulls both fields, so a later add runs Init again.
        /// Not a destructor: the collector may already have finalized the connection point's
        /// wrapper by the time it would run.
        /// </summary>
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Each Unadvise uses the cookie stored at add time; the list is non-null here
                    // because it is set and cleared together with m_ConnectionPoint.
                    foreach (__cptTimeSurveyQty_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
