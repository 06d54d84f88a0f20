/*
 * Wraps a single byte in a settable Data property, supplied when the object is constructed.
 */
using System;

namespace SELDAVO
{
    public class ByteEventArgs
    {
        private Byte byte1;

        public ByteEventArgs(Byte DataByte)
        {
            byte1 = DataByte;
        }
        public Byte Data
        {
            get { return byte1; }
            set { byte1 = value; }
        }
    }
}
