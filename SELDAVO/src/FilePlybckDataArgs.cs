using System;

namespace SELDAVO
{
        /// <summary>
        /// This class provides the event arguements for the file playback event. It can be created by the event
        /// caller and will be consumed by the event listener. For this class, the eveny parameters will represent
        /// each block of file data that is played back as a part of the complete regression test.
        /// </summary>
        [Serializable]
        public class FilePlybckDataArgs
        {
            private string strFileName = "";
            private long lngIndex = 0;
            private long lngTotal = 0;
            /// <summary>
            /// This 1024-byte buffer is only a default for the field; the constructor always
            /// replaces it with the caller's array, which is stored by reference, so later writes
            /// to that array show up here.
            /// </summary>
            private byte[] byDataArray = new byte[1024];

        /// <summary>
        /// Creates and initialize all of the relevant properties for this class
        /// </summary>
            public FilePlybckDataArgs(string FileName, int Index, long Total, byte[] DataArray)
            {
                strFileName = FileName;
                // The constructor takes an int index that widens to long, so positions past
                // int.MaxValue can only be set afterwards through the Index property.
                lngIndex = Index;
                // Total is not checked against Index, so a listener working out progress as Index
                // divided by Total must guard against a Total of zero.
                lngTotal = Total;
                byDataArray = DataArray;
            }

            /// <summary>
            /// Stores the FilePlybckDataArgs.FileName Property value.
            /// </summary>
            /// <value>Stores the currently active file name</value>
            public string FileName
            {
                get { return strFileName; }
                set { strFileName = value; }
            }

            ///<summary>
            /// Stores the FilePlybckDataArgs.Index Property value.
            /// </summary>
            /// <value>Stores the current data file playback position</value>
            public long Index
            {
                get { return lngIndex; }
                set { lngIndex = value; }
            }

            /// <summary>
            /// Stores the FilePlybckDataArgs.Total Property value.
            /// </summary>
            /// <value>Stores the size of the currently active data file</value>
            public long Total
            {
                get { return lngTotal; }
                set { lngTotal = value; }
            }

            ///<summary>
            /// Stores the FilePlybckDataArgs.DataArray Property value.
            /// </summary>
            /// <value>Stores data for regression playback</value>
            public byte[] DataArray
            {
                get { return byDataArray; }
                set { byDataArray = value; }
            }
        }
}
