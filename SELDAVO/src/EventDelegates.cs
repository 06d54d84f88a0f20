using System;

namespace SELDAVO
{
    public delegate void TCPCommandEventHandler(object sender, TCPCommandEventArgs e);

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public delegate void ByteEventHandler(object sender, ByteEventArgs e);

    public delegate void StringEventHandler(object sender, StringEventArgs e);

    public delegate void SlavingEventHandler(object sender, SlavingEventArgs e);

    public delegate void ByteArrayEventHandler(object sender, byte[] e);

    public delegate void TSMenuStateEventHandler(object sender, TSMenuStateEventArgs e);

    public delegate void FrameAvailableEvent(byte[] frame);
}
