using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// A source of DQM frames, as the DQM capture window uses it.
    /// </summary>
    public interface IDqmStream
    {
        event FrameAvailableEvent FrameRecieved;

        bool Active { get; set; }

        bool serverActive { get; set; }

        bool ErrorOpening { get; }

        void setDataRx();

        void resetDataRx(object sender, FormClosingEventArgs e);

        void close(object sender, FormClosingEventArgs e);
    }
}
