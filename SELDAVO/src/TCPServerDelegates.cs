namespace SELDAVO
{
	/// <summary>
	/// This delegate is used to notify the parent form of a new chassis
	/// </summary>
	public delegate void NewChassisDelegate(string strIPAddress, int intClientNumber, ChassisSocket ChsSckt);

	public delegate void UpdateClientListDelegate();
}
