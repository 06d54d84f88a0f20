using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// A source of DQM frames, as the DQM capture window uses it.
    /// </summary>
    public interface IDqmStream
    {
        event FrameAvailableEvent FrameRecieved;

        bool ErrorOpening { get; }

        int FrameFoundCount { get; }

        int FrameLossCount { get; }

        void setDataRx();

        void resetDataRx(object sender, FormClosingEventArgs e);
    }
}
