using System;
using System.Windows.Forms;

namespace SELDAVO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new TSS200Status());
        }
    }
}
