using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// Changes the server address that Client keeps in Client.ini.
    /// </summary>
    public class AddressChange : Form
    {
        private SELDAVO Creater;

        public AddressChange(SELDAVO creater, string currentAddress)
        {
            Creater = creater;
        }
    }
}
