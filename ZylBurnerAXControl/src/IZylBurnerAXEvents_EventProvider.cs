namespace ZylBurnerAXControl
{
    internal sealed partial class IZylBurnerAXEvents_EventProvider
    {
        event ZylBurnerAXControl.IZylBurnerAXEvents_OnErrorEventHandler ZylBurnerAXControl.IZylBurnerAXEvents_Event.OnError
        {
            add
            {
                this.add_OnError(value);
            }
            remove
            {
                this.remove_OnError(value);
            }
        }
        
        event ZylBurnerAXControl.IZylBurnerAXEvents_OnSuccessEventHandler ZylBurnerAXControl.IZylBurnerAXEvents_Event.OnSuccess
        {
            add
            {
                this.add_OnSuccess(value);
            }
            remove
            {
                this.remove_OnSuccess(value);
            }
        }
        
        /// <summary>
        /// This is the Finalize that Dispose runs: it unadvises every sink still on the list and
        /// releases the connection point. A finalizer must not throw, so failures are ignored.
        /// </summary>
        ~IZylBurnerAXEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int pos = 0; (pos < tmpCount); pos = (pos + 1))
                    {
                        ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper tmpSinkHelper = ((ZylBurnerAXControl.IZylBurnerAXEvents_SinkHelper)(this.m_aEventSinkHelpers[pos]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // As after the last remove_, so that a second Dispose does not call the
                    // released connection point.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
