using System;

namespace SELDAVO
{
        /// <summary>
        /// This class provides the event arguments for the file playback event handler. It
        /// will be created by a file playback requestor, then consumed by the event handler
        /// </summary>
        [Serializable]
        public class FilePlybkArgs
        {
            private string strFileName = "";
            private bool boolLoopPlayback;
            private bool boolStartBtnEnabled;
            private bool boolStopBtnEnabled;
            /// <summary>
            /// The Control system colour matches the default button face, so a button painted from
            /// an object that never set this colour keeps its normal look.
            /// </summary>
            private System.Drawing.Color colorStartBtnColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            private System.Drawing.Color colorStopBtnColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            /// <summary>
            /// The load percentage is kept as text exactly as recorded, so it is never parsed or
            /// range-checked and may be empty; anyone doing arithmetic on it must parse it first.
            /// </summary>
            private string strLoadPercentage = "";

        /// <summary>
        /// Creates and initializes all of the relevant properties that make up the FilePlybkArgs object
        /// </summary>
        public FilePlybkArgs(string FileName,bool LoopPlayback,bool StartBtnEnabled,bool StopBtnEnabled,System.Drawing.Color StartBtnColor,
             System.Drawing.Color StopBtnColor,string LoadPercentage)
            {
                // Every field is assigned from its argument with no validation, so the two Control
                // colour defaults above only apply until this constructor runs, which is the only
                // constructor.
                strFileName = FileName;
                boolLoopPlayback = LoopPlayback;
                // The start and stop enabled flags are stored separately and nothing keeps them
                // opposite, so a caller can send both enabled or both disabled, and the listener
                // takes the pair as given.
                boolStartBtnEnabled = StartBtnEnabled;
                boolStopBtnEnabled = StopBtnEnabled;
                colorStartBtnColor = StartBtnColor;
                colorStopBtnColor = StopBtnColor;
                // A null LoadPercentage argument is stored as null, replacing the empty-string
                // default, so readers should expect either value.
                strLoadPercentage = LoadPercentage;
            }

            /// <summary>
            /// Stores the FilePlybkArgs.FileName Property value.
            /// </summary>
            /// <value>Stores the path and file name of the data to playback</value>
            public string FileName
            {
                get { return strFileName; }
                set { strFileName = value; }
            }

            /// <summary>
            /// Stores the FilePlybkArgs.LoopPlayback Property value.
            /// </summary>
            /// <value>Stores the playback option (single vs. continuous)</value>
            public bool LoopPlayback
            {
                // When true the playback is meant to repeat continuously; when false it runs once,
                // and this class only carries the flag without acting on it.
                get { return boolLoopPlayback; }
                set { boolLoopPlayback = value; }
            }

            /// <summary>
            /// Stores the FilePlybkArgs.StartBtnEnabled Property value.
            /// </summary>
            /// <value>Stores the current value of the regression playback Start Button (enabled vs disabled
            /// ans supports the concept that a playback is currently in progress with its .Value parameter set to false</value>
            public bool StartBtnEnabled
            {
                get { return boolStartBtnEnabled; }
                set { boolStartBtnEnabled = value; }
            }

            /// <summary>
            /// Stores the FilePlybkArgs.StopBtnEnabled Property value.
            /// </summary>
            /// <value>Stores the current value of the regression playback Stop Button (enabled vs disabled
            /// and supports the concept that a playback is currently in progress with its .Value parameter set to true</value>
            public bool StopBtnEnabled
            {
                get { return boolStopBtnEnabled; }
                set { boolStopBtnEnabled = value; }
            }

            /// <summary>
            /// Stores the FilePlybkArgs.StartBtnColor Property value.
            /// </summary>
            /// <value>Stores the current color of the playback Start Button</value>
            /// <remarks>Can be used to update the playback button coloring during and after a regression test playback</remarks>
            public System.Drawing.Color StartBtnColor
            {
                get { return colorStartBtnColor; }
                set { colorStartBtnColor = value; }
            }

            /// <summary>
            /// Stores the FilePlybkArgs.StopBtnColor Property value.
            /// </summary>
            /// <value>Stores the current color of the playback Stop Button</value>
            /// <remarks>Can be used to update the playback button coloring during and after a regression test playback</remarks>
            public System.Drawing.Color StopBtnColor
            {
                get { return colorStopBtnColor; }
                set { colorStopBtnColor = value; }
            }

            /// <summary>
            /// Stores the FilePlybkArgs.LoadPercentage Property value.
            /// </summary>
            /// <value>Stores the regression test data Load Percentage, which is a value that is inserte in the data stream to
            /// represent the level of loading on the system when collected.</value>
            public string LoadPercentage
            {
                get { return strLoadPercentage; }
                set { strLoadPercentage = value; }
            }
        }
}
