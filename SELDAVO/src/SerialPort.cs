/*
 * Wraps a System.IO.Ports.SerialPort for sending text. OpenCOMPort takes the port name and baud
 * rate from a PortSetting, retries the open with a message box per failure, then hooks
 * DataReceived so that arriving data only sets DoReceive. Send writes and then pauses, and the
 * static Out delegate is shared by all instances, so the last call to SetOut or SetOutDelegate
 * decides where Out goes.
 */
using System;
using System.Threading;


////SerialPort.cs
////------------
////
////A main class to control a serial port. It offers methods for initializing,
////starting, stopping and releasing the port.

using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace SELDAVO
{
	public class SerialPort
	{
		/// <value>   SerialPort */
		public System.IO.Ports.SerialPort m_port; 
		public System.IO.Ports.SerialDataReceivedEventHandler DataReceivedEventHandler;

		/// <summary>static output delegate</summary>
		public static delOut Out;
		private String m_HeaderSignature = null;  //Header as bit pattern
		private static String m_LastResponse;
        /// <summary>
        /// Set to true on the port's event thread when data arrives; nothing in this class clears
        /// it, so a poller must reset it itself.
        /// </summary>
        public bool DoReceive;

		public SerialPort()
		{
            m_port = new System.IO.Ports.SerialPort();
		}
		///--------------------------------------------------------------------------------
		///Function: 
		///--------------------------------------------------------------------------------
		///Destructor
		///--------------------------------------------------------------------------------
		~SerialPort()
		{
			// Runs on the finalizer thread when the object is collected, so unless Close is called
			// the port can stay open until then.
			m_port.Dispose();
		}

		public void OpenCOMPort(PortSetting MyPort, Parity parity, int databits, StopBits stopbits, Handshake handshake, bool rtsenable, int readTout)
		{
			//if port is already open close it first
			if (m_port.IsOpen)
			{
				m_port.Close();
			}
           
			//setup port
			m_port.PortName = MyPort.PortId;
			m_port.BaudRate = MyPort.DefaultBaudRate;
			m_port.Parity = parity;
			m_port.DataBits = databits;
			m_port.StopBits = stopbits;
			m_port.Handshake = handshake;
			m_port.RtsEnable = rtsenable;
			m_port.ReadTimeout = readTout;
			m_port.DtrEnable = true;
			m_port.ParityReplace = 0x0;
			// Success sets i to 1, which ends the loop. Each failure shows a modal box and
			// decrements i, so at most 999 attempts run, spaced only by the user dismissing each
			// box. The first failure reports 1000/10 = 100 seconds.
			int i = 1000;
			while (i>1)
			{
				try
				{
					m_port.Open();
					i = 1;
				}
				catch
				{
					MessageBox.Show("COM"+ MyPort.PortPos + " not ready. Retry for "+ i/10 + " seconds.");
					i = i - 1;
				}	
			}
			this.DataReceivedEventHandler = delegate { DoReceive = true; };
			m_port.DataReceived += DataReceivedEventHandler;
		}
		///--------------------------------------------------------------------------------
		///Function: Close()
		///--------------------------------------------------------------------------------
		///closes the serial port
		///--------------------------------------------------------------------------------
		public void Close()
		{
			if (m_port.IsOpen == true)
				m_port.Close();
		}

        ///--------------------------------------------------------------------------------
        ///Function: SetHeader
        ///--------------------------------------------------------------------------------
        public void SetHeader(String header)
		{
			// string == compares by value, so only an exact "OK\r\n", terminator included, clears
			// the signature.
			if ("OK\r\n" == header) //No header found
			{
				m_HeaderSignature = null;
			}
			else
			{
				m_HeaderSignature = header;
			}
		}
        public static void SetOutDelegate(delOut OutDelegate)
        {
            Out = OutDelegate;
        }
        public void SetOut()
		{
			Out = new delOut(Send);
		}

		///--------------------------------------------------------------------------------
		///Function: Send()
		///--------------------------------------------------------------------------------
		///sends a string to the serial port
		///--------------------------------------------------------------------------------
		public void Send(string s)
		{
            // An empty string is skipped, with no write and no sleep.
            if (s.Length > 0)
		    {
			    m_port.Write(s);
			    // Blocks the calling thread for 10 ms after each write, spacing out consecutive
			    // sends.
			    System.Threading.Thread.Sleep(10);
		    }
		}
	}
}
