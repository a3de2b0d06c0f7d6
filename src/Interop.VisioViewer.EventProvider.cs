namespace VisioViewer
{
    using System;
    using System.Runtime.InteropServices;

    sealed partial class _IViewerEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose. Under the same lock as add and remove, it unadvises every sink
        /// helper still in the list, each with its own cookie, then releases the connection point
        /// and clears both fields, as the last remove does. With nothing subscribed it does
        /// nothing.
        /// </summary>
        // Dispose calls it by name, so it is a plain method and not a destructor.
#pragma warning disable 0465
        void Finalize()
#pragma warning restore 0465
        {
            int count;
            int index;
            _IViewerEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_IViewerEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            return;
        }
    }
}
