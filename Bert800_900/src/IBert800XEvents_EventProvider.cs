namespace Bert800_900 {
    
    internal sealed partial class IBert800XEvents_EventProvider {
        
        ~IBert800XEvents_EventProvider() {
            this.Cleanup();
        }
        
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point.
        /// </summary>
        private void Cleanup() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; (tmpIndex < tmpCount); tmpIndex = (tmpIndex + 1)) {
                        Bert800_900.IBert800XEvents_SinkHelper tmpSinkHelper = ((Bert800_900.IBert800XEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
