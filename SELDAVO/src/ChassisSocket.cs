namespace SELDAVO
{
	public class ChassisSocket
	{
		public System.Net.Sockets.Socket mySocket = null;

		public event TCPCommandEventHandler TCPCommand;
		public event CommandEventHandler Command;
		public event ByteEventHandler CommandXilinx;

		public ChassisSocket()
		{ }

		public virtual void OnTCPCommand( TCPCommandEventArgs e )
		{
			if ( TCPCommand != null )
				TCPCommand( this, e );

		}

		public virtual void OnCommand( CommandEventArgs e )
		{
			if( Command != null )
				Command( this, e );
		}

		public virtual void OnCommandXilinx( ByteEventArgs e )
		{
			if(CommandXilinx != null)
				CommandXilinx( this, e );
		}
	}
}
