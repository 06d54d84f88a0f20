namespace SELDAVO
{
	public class Globals
	{
		public static Server Server;

		public Globals()
		{
		}
	}
}
