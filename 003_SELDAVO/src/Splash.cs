using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The progress window of the start and of the touch-screen search.
    /// </summary>
    public class Splash : Form
    {
        public Label label1;

        public Splash(string text)
        {
            label1 = new Label();
        }

        public void ChangeText(string text)
        {
        }
    }
}
