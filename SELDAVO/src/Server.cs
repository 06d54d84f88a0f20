#region Using directives
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace SELDAVO
{
	/// <summary>
	/// For our client sockets we would after all be interested only in 
	/// when we get data from the cient. The rest of the time our client
	/// socket would remain idle
	/// </summary>

	public class Server
	{
		//The TSS Status object that creates this object so it can update it
		TSS200Status Status;

		//To store the async results of this method so we can retrieve
		//it in our EndAccept
		private IAsyncResult m_result;
		//To tell the socket what to do when there are client connections
		public AsyncCallback pfnWorkerCallBack;
		//This is the main server socket object
		private Socket m_socListener;
		//To count the number of clients
		public int m_clientCount = 0;
		//The port on which we are listening the clients
		private int strListenPort;
		//An ArrayList that will be keeping track of all the chassis
		public ArrayList m_workerChassisList = ArrayList.Synchronized( new ArrayList() );

		public Server( TSS200Status Creater ) 
		{   
			string strFilename = Application.StartupPath + "\\StatusServer.ini";
			char delimiter = ':';
			Status = Creater;

			try
			{
				string strLine;
				StreamReader objStream = new StreamReader(strFilename);
				strLine = objStream.ReadLine();
				while(strLine != null)
				{
					string[] arrAppData = strLine.Split(delimiter);
					if(arrAppData[0] == "ListenPort")
					{
						//Port over which the client and server would talk
						strListenPort = Convert.ToInt32(arrAppData[1]);
					}
					strLine = objStream.ReadLine();
				}
				objStream.Close();
			}
			catch(SocketException se)
			{
				MessageBox.Show( se.Message );
			}
		}

		public void CloseSockets()
		{
			if(m_socListener != null)
				m_socListener.Close();
			Socket workerSocket = null;
			lock( m_workerChassisList )
			{
				for(int i = 0; i < m_workerChassisList.Count; i++)
				{
					workerSocket = ((ChassisSocket)m_workerChassisList[i])?.mySocket;
					if( workerSocket != null )
					{
						workerSocket.Close();
						workerSocket = null;
					}
				}
				m_workerChassisList.Clear();
			}
		}
		//this is the call which would start the socket listening to client requests
		public void Listen()
		{
			//Instantiate the one and only one main server socket
			try
			{
				m_socListener = new Socket(AddressFamily.InterNetwork
					, SocketType.Stream, ProtocolType.Tcp);

				//initialize the end point. Which would be a ny port over the 
				//strListenPort property
				IPEndPoint epLocal = 
					new IPEndPoint( IPAddress.Any, strListenPort);

				//bind to local IP Address...
				m_socListener.Bind( epLocal );

				//start listening...
				m_socListener.Listen (16);

				// Create the call back for any client connections...
				m_socListener.BeginAccept( new AsyncCallback(OnClientConnect), null );
			}
			catch(SocketException se)
			{
				MessageBox.Show( se.Message );
			}
		}
		public void OnClientConnect(IAsyncResult asyn)
		{
			try
			{
				ChassisSocket ChsSoc = new ChassisSocket();
				//here we complete the async call and save the socket
				//for that particular client so that we can identify who
				//the client is
				Socket workerSocket = m_socListener.EndAccept(asyn);

				ChsSoc.mySocket = workerSocket;
        

				//Now increment the client count for this client 
				//in a thread safe manner
				Interlocked.Increment(ref m_clientCount);

				//Add this socket to our array of worker sockets for our
				//clients...
				lock( m_workerChassisList )
				{
					m_workerChassisList.Add( ChsSoc );
				}

				//Get the address of the connected client
				string strClientIP = ((IPEndPoint)workerSocket.RemoteEndPoint).Address.ToString();
				int iClientPort = ((IPEndPoint)workerSocket.RemoteEndPoint).Port;
				string strServerIP = ((IPEndPoint)workerSocket.LocalEndPoint).Address.ToString();
				int iServerPort = ((IPEndPoint)workerSocket.LocalEndPoint).Port;

				//Update the chassis list of the Status form
				WaitForData( ChsSoc, m_clientCount, false, "", new Byte[0] );
				Status.NewChassis( strClientIP, m_clientCount, ChsSoc);

				//Wait for the next client to establish connection
				m_socListener.BeginAccept(new AsyncCallback(OnClientConnect), null);
			}
			catch(ObjectDisposedException)
			{
				Debugger.Log(0, "1", "\n OnClientConnection: Socket has been closed\n");
			}
			catch(SocketException se)
			{
				MessageBox.Show( se.Message );
			}
		}

		/// <summary>
		/// When we get a message from the client we want the message to be 
		/// passed onto the parent form from here, as the parent form would
		/// have more knowledge when it comes to logging, so logging should be
		/// implemented properly from the parent form, or what i mean to say is
		/// that it will be less complicated if the parent form is burdened with
		/// logging
		/// </summary>
		public void WaitForData( ChassisSocket chsSoc, int clientNumber, bool clientGotName
			, string clientName, byte[] byCommandArray)
		{
			SocketPacket theSocPkt = new SocketPacket( chsSoc, clientNumber, clientGotName, clientName, byCommandArray);
			try
			{
				if  (pfnWorkerCallBack == null) 
				{
					// Specify the call back function which is to be 
					// invoked when there is any write activity by the 
					// connected client
					pfnWorkerCallBack = new AsyncCallback (OnDataReceived);
				}
				m_result = chsSoc.mySocket.BeginReceive (theSocPkt.dataBuffer
					, 0, theSocPkt.dataBuffer.Length , SocketFlags.None, pfnWorkerCallBack, theSocPkt);

			}
			catch(SocketException)
			{
				Status.UpdateClientList();
				MessageBox.Show( "Client " + theSocPkt.m_clientName + " at " + theSocPkt.m_clientAddress + " Disconnected\n" );
			}
		}

		public void OnDataReceived(IAsyncResult asyn)
		{
			SocketPacket theSockPkt = (SocketPacket)asyn.AsyncState ;
			try
			{
				TCPCommandEventArgs tcpCmdEvArgs;
				int iRx  = theSockPkt.m_currentSocket.EndReceive (asyn);
				if (iRx == 0)
				{
					//the client closed its side, drop this client
					theSockPkt.m_currentSocket.Close();
					Status.UpdateClientList();
					return;
				}

				//New code Parse the data to make sure it's right
				Byte[] receivedData = new Byte[iRx];
				for(int i = 0; i < iRx; i++)
				{
					receivedData[i] = theSockPkt.dataBuffer[i];
				}
				// the correct amount of data is stored in the received data buffer
				Byte[] CommandBuffer = new Byte[theSockPkt.m_byCommandArray.Length + iRx];
				theSockPkt.m_byCommandArray.CopyTo(CommandBuffer, 0);
				receivedData.CopyTo(CommandBuffer, theSockPkt.m_byCommandArray.Length);
				theSockPkt.m_byCommandArray = new Byte[theSockPkt.m_byCommandArray.Length + iRx];
				theSockPkt.m_byCommandArray = CommandBuffer;

				while(theSockPkt.m_byCommandArray.Length > 4)
				{
					int iCmdLength;
					if(theSockPkt.m_byCommandArray[0] == 0x06)
					{
						if(theSockPkt.m_byCommandArray.Length > 7)
						{
							iCmdLength = BitConverter.ToInt32(theSockPkt.m_byCommandArray, 4);
						}
						else
							break; //havent got the entire command yet, exit while loop
					}
					else
						iCmdLength = System.BitConverter.ToInt32(theSockPkt.m_byCommandArray, 1);
					//a command always covers at least its own header with the length field
					int iMinCmdLength = (theSockPkt.m_byCommandArray[0] == 0x06) ? 8 : 5;
					if(iCmdLength < iMinCmdLength)
					{
						//the framing can no longer be followed, drop this client
						theSockPkt.m_currentSocket.Close();
						Status.UpdateClientList();
						return;
					}
					if(theSockPkt.m_byCommandArray.Length >= iCmdLength)
					{
						bool equal = false;
						if( theSockPkt.m_byCommandArray[0] != 0x06)
						{
							//Extract a message
							if(theSockPkt.m_byCommandArray[0] == theSockPkt.m_byCommandArray[iCmdLength - 1])
							{
								equal = true;
							}
							else
								equal = false;
						}
						else
						{
							if(theSockPkt.m_byCommandArray[0] == theSockPkt.m_byCommandArray[iCmdLength - 4] &&
								theSockPkt.m_byCommandArray[1] == theSockPkt.m_byCommandArray[iCmdLength - 3] &&
								theSockPkt.m_byCommandArray[2] == theSockPkt.m_byCommandArray[iCmdLength - 2] &&
								theSockPkt.m_byCommandArray[3] == theSockPkt.m_byCommandArray[iCmdLength - 1])
							{
								equal = true;
							}
							else
								equal = false;
						}
						if(equal)
						{
							Byte[] CmdBuffer = new Byte[iCmdLength];
							for(int i = 0; i < iCmdLength; i++)
							{
								CmdBuffer[i] = theSockPkt.m_byCommandArray[i];
							}

							//the event contains the buffer and the socket 
							tcpCmdEvArgs = new TCPCommandEventArgs(CmdBuffer, theSockPkt);
							//if the command is 0xC0 then received command is addressed to main program
							//since no chassis number is read
							if(theSockPkt.m_byCommandArray[0] == 0x00)
							{
								//fire the command event
								theSockPkt.m_currentChassisSocket.OnCommand( tcpCmdEvArgs.CmdEvArgs );
							}
							else if(theSockPkt.m_byCommandArray[0] == 0xC0)
							{
								//fire the command event
								theSockPkt.m_currentChassisSocket.OnCommand( tcpCmdEvArgs.CmdEvArgs );
							}
							else if(theSockPkt.m_byCommandArray[0] == 0x84)
							{
								theSockPkt.m_GotName = true;
								theSockPkt.m_clientName = tcpCmdEvArgs.ClientName;
							}
							else
							{
								theSockPkt.m_currentChassisSocket.OnTCPCommand( tcpCmdEvArgs );
							}
						}
						//Update local array to take out the processed stuff
						Byte[] tmpBuffer = new Byte[theSockPkt.m_byCommandArray.Length - iCmdLength];
						for(int i = iCmdLength; i < theSockPkt.m_byCommandArray.Length; i++)
						{
							tmpBuffer[i - iCmdLength] = theSockPkt.m_byCommandArray[i];
						}
						theSockPkt.m_byCommandArray = new Byte[tmpBuffer.Length];
						theSockPkt.m_byCommandArray = tmpBuffer;
					}
					else
						break; //havent got the entire command yet, exit while loop
					//if there are more commands in the same array then continue
					//otherwise call the WaitForData function again
				}
				WaitForData( theSockPkt.m_currentChassisSocket, theSockPkt.m_clientNumber, theSockPkt.m_GotName, theSockPkt.m_clientName, theSockPkt.m_byCommandArray );
			}
			catch(ObjectDisposedException)
			{
				Debugger.Log(0, "1", "\nOnDataReceived: Socket has been closed\n");
			}
			catch(SocketException)
			{
				string strOut = "Client " + theSockPkt.m_clientName + " at " + theSockPkt.m_clientAddress + " Disconnected\n";
				Status.UpdateClientList();
				MessageBox.Show( strOut );
			}
		}

		public void Send(int clientNumber, byte byCmdtype, object obj)
		{
			Socket sToSend;

			lock( m_workerChassisList )
			{
				//if socket already exists then send the message to that socket only
				sToSend = ((ChassisSocket)m_workerChassisList[clientNumber - 1]).mySocket;
			}
			if(sToSend != null)
			{
				if(sToSend.Connected == true)
				{
					try
					{
						BinaryFormatter binFormatter = new BinaryFormatter();
						MemoryStream memoryStream = new MemoryStream();
                    		
						binFormatter.Serialize( memoryStream, obj );
						Byte[] byOut = new Byte[5+memoryStream.ToArray().Length+1];
						byOut[0] = byCmdtype;
						BitConverter.GetBytes(byOut.Length).CopyTo(byOut, 1);
                    	memoryStream.ToArray().CopyTo(byOut, 5);
						byOut[byOut.Length - 1] = byCmdtype;
						sToSend.Send( byOut );
					}
					catch(SocketException)
					{
						string strOut = "Client at " + ((IPEndPoint)sToSend.RemoteEndPoint).Address.ToString() + " Disconnected\n";
						sToSend.Shutdown(SocketShutdown.Both);
						sToSend.Close();
						Status.UpdateClientList();
						MessageBox.Show( strOut );
					}
				}
			}
		}
		public void Send(int clientNumber, byte byCmdtype, int intChan, object obj)
		{
			Socket sToSend;

			lock( m_workerChassisList )
			{
				//if socket already exists then send the message to that socket only
				sToSend = ((ChassisSocket)m_workerChassisList[clientNumber - 1]).mySocket;
			}
			if(sToSend != null)
			{
				if(sToSend.Connected == true)
				{
					try
					{
						BinaryFormatter binFormatter = new BinaryFormatter();
						MemoryStream memoryStream = new MemoryStream();
                    		
						binFormatter.Serialize( memoryStream, intChan );
						binFormatter.Serialize( memoryStream, obj );
						Byte[] byOut = new Byte[5+memoryStream.ToArray().Length+1];
						byOut[0] = byCmdtype;
						BitConverter.GetBytes(byOut.Length).CopyTo(byOut, 1);
						memoryStream.ToArray().CopyTo(byOut, 5);
						byOut[byOut.Length - 1] = byCmdtype;
						sToSend.Send( byOut );
					}
					catch(SocketException)
					{
						string strOut = "Client at " + ((IPEndPoint)sToSend.RemoteEndPoint).Address.ToString() + " Disconnected\n";
						sToSend.Shutdown(SocketShutdown.Both);
						sToSend.Close();
						Status.UpdateClientList();
						MessageBox.Show( strOut );
					}
				}
			}
		}
		public void Send(int clientNumber, byte byCmdtype, int intDelay, string Cmd)
		{
			Socket sToSend;

			lock( m_workerChassisList )
			{
				//if socket already exists then send the message to that socket only
				sToSend = ((ChassisSocket)m_workerChassisList[clientNumber - 1]).mySocket;
			}
			if(sToSend != null)
			{
				if(sToSend.Connected == true)
				{
					try
					{
						BinaryFormatter binFormatter = new BinaryFormatter();
						MemoryStream memoryStream = new MemoryStream();
                    		
						binFormatter.Serialize( memoryStream, intDelay);
						binFormatter.Serialize( memoryStream, Cmd );
						Byte[] byOut = new Byte[5+memoryStream.ToArray().Length+1];
						byOut[0] = byCmdtype;
						BitConverter.GetBytes(byOut.Length).CopyTo(byOut, 1);
						memoryStream.ToArray().CopyTo(byOut, 5);
						byOut[byOut.Length - 1] = byCmdtype;
						sToSend.Send( byOut );
					}
					catch(SocketException)
					{
						string strOut = "Client at " + ((IPEndPoint)sToSend.RemoteEndPoint).Address.ToString() + " Disconnected\n";
						sToSend.Shutdown(SocketShutdown.Both);
						sToSend.Close();
						Status.UpdateClientList();
						MessageBox.Show( strOut );
					}
				}
			}
		}
		public void Send(int clientNumber, UInt32 ExtCmdtype, object obj)
		{
			Socket sToSend;

			lock( m_workerChassisList )
			{
				//if socket already exists then send the message to that socket only
				sToSend = ((ChassisSocket)m_workerChassisList[clientNumber - 1]).mySocket;
			}
			if(sToSend != null)
			{
				if(sToSend.Connected == true)
				{
					try
					{
						BinaryFormatter binFormatter = new BinaryFormatter();
						MemoryStream memoryStream = new MemoryStream();                  		
						binFormatter.Serialize( memoryStream, obj );
						Byte[] byOut = new Byte[8+memoryStream.ToArray().Length+4];
						byOut[3] = (Byte)ExtCmdtype;
						byOut[2] = (Byte)(ExtCmdtype >> 8);
						byOut[1] = (Byte)(ExtCmdtype >> 16);
						byOut[0] = (Byte)(ExtCmdtype >> 24);
						BitConverter.GetBytes(byOut.Length).CopyTo(byOut, 4);
						memoryStream.ToArray().CopyTo(byOut, 8);
						byOut[byOut.Length - 4] = byOut[0];
						byOut[byOut.Length - 3] = byOut[1];
						byOut[byOut.Length - 2] = byOut[2];
						byOut[byOut.Length - 1] = byOut[3];
						sToSend.Send( byOut );
					}
					catch(SocketException)
					{
						string strOut = "Client at " + ((IPEndPoint)sToSend.RemoteEndPoint).Address.ToString() + " Disconnected\n";
						sToSend.Shutdown(SocketShutdown.Both);
						sToSend.Close();
						Status.UpdateClientList();
						MessageBox.Show( strOut );
					}
				}
			}
		}
	}
}
