/*
 * Drains a command queue owned by the SELDAVO window once per second and sends each command to
 * that window's client through the shared server. Callers add commands with AddToOutputQueue,
 * which locks the queue. StartOutputTimer begins the one-second cycle and StopOutputTimer halts
 * it. A second, shorter timer backs ResponseDelay, a wait that ends when that timer elapses or
 * when StopResponseDelayTimer is called.
 */
using System.Timers;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for OutputTimer.
	/// </summary>
	public class OutputTimer
	{
		/// <summary>
		/// Set by the response timer or by StopResponseDelayTimer; ResponseDelay loops until it is
		/// true.
		/// </summary>
		private bool exitFlag;
		private SELDAVO Creater;
		private System.Timers.Timer tmrOutput;
		private System.Timers.Timer tmrResponseDelay;


		#region Delegates

		// Creates a type safe event for use by the TimerControl container class
		public event SlavingEventHandler Slaving;  
		#endregion


		#region Constructors
		// Constructor
		public OutputTimer(SELDAVO Creater)
		{
			this.Creater =Creater;

			tmrOutput = new System.Timers.Timer();
			tmrOutput.Interval = 1000;
			tmrOutput.Elapsed += new ElapsedEventHandler(this.tmrOutput_Tick);
			tmrOutput.Stop();

			tmrResponseDelay = new System.Timers.Timer();
			tmrResponseDelay.Interval = 100;
			tmrResponseDelay.Elapsed += new ElapsedEventHandler(this.tmrResponseDelay_Tick);
			tmrResponseDelay.Stop();
	
		}
	#endregion


		#region OnSlaving
		// Create a OnSlaving method that will fire an event
		protected virtual void OnSlaving(SlavingEventArgs e)
		{
			if(this.Slaving != null)
				Slaving(this, e);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Reports only the output timer, so it reads false while a tick is draining the queue,
		/// because the tick stops the timer first.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return tmrOutput.Enabled;
			}
		}
		#endregion

		#region Events
		private void tmrOutput_Tick(object sender,System.Timers.ElapsedEventArgs e)
		{
			// Stays true for the whole drain, so the owner can tell that commands are being sent.
			Creater.bSendingCmds = true;

			UserTypes.CommandType tempCmd = new UserTypes.CommandType("",0);

			// Stopping first keeps a slow drain from overlapping the next tick; the timer restarts
			// once the queue is empty.
			tmrOutput.Stop();
			
			while (Creater.SyncdOutputCmdsQueue.Count != 0)
			{			
			
				tempCmd = (UserTypes.CommandType) Creater.SyncdOutputCmdsQueue.Dequeue();

				// Card type 0 is sent as an addressed command and type 2 as an unaddressed one;
				// any other type is dequeued without being sent.
				if (tempCmd.CardType == 0)
				{
					Globals.Server.Send(Creater.ClientNumber,Commands.Command, tempCmd.Delay, tempCmd.Command);
			}
				else if (tempCmd.CardType == 2)
		{
					Globals.Server.Send(Creater.ClientNumber, Commands.UnaddressedCommand, tempCmd.Delay, tempCmd.Command);
				}
			}

			Creater.bSendingCmds=false;

			tmrOutput.Start();
						
		}

		private void tmrResponseDelay_Tick(object sender, ElapsedEventArgs e)
		{
			tmrResponseDelay.Stop();
			exitFlag = true;
		}

		private void ResponseDelay(int DelayTime)
		{
			//The delaytime should equal Me.Interval * 6 because that is aproximately
			//how long it takes to receive a response from the board.  The frequency of
			//Me.Interval needs to be high enough to provide a fast response during the 
			//sweep operations

			exitFlag = false;

			//Start the Response Timer
			tmrResponseDelay.Interval = DelayTime;
			tmrResponseDelay.Start();

			//Wait until the Timer Expires or the Handled exception of a Response 
			//Has been received.
		
			while (!exitFlag)
			{
				// The splash label shows how many commands are still queued while waiting.
				Creater.SplashWin.label1.Text = "Obtaining System Configuration..." + Creater.SyncdOutputCmdsQueue.Count.ToString();
			}
		}

		#endregion

		public void StartOutputTimer()
		{
			tmrOutput.Start();
		}

		public void StopOutputTimer()
		{
			tmrOutput.Stop();
		}

		public void StopResponseDelayTimer()
		{
			//Exit Flag, this is used to end a response delay in the ResponseDelay routine

			tmrResponseDelay.Stop();
			exitFlag = true;
		
		}

		/// <summary>
		/// Each overload wraps its arguments in a UserTypes.CommandType and enqueues it under a
		/// lock on the queue object, the same queue the tick drains.
		/// </summary>
		public void AddToOutputQueue(string Cmd, int DelayTime)
		{
			UserTypes.CommandType myCmd = new UserTypes.CommandType(Cmd, DelayTime);
			
			lock(Creater.SyncdOutputCmdsQueue)
			{
				Creater.SyncdOutputCmdsQueue.Enqueue(myCmd);
			}
		}

		public void AddToOutputQueue(string Cmd, int DelayTime, int CardType)
		{
			lock(Creater.SyncdOutputCmdsQueue)
			{
				Creater.SyncdOutputCmdsQueue.Enqueue(new UserTypes.CommandType(Cmd, DelayTime, CardType));
			}

		}

		public void AddToOutputQueue(string Cmd, int DelayTime, int CardType, string Address)
		{
			lock(Creater.SyncdOutputCmdsQueue)
			{
				Creater.SyncdOutputCmdsQueue.Enqueue(new UserTypes.CommandType(Cmd, DelayTime, CardType,Address));
			}


		}


	}
}
