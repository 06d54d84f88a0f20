using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The print window of AutoBERT's result.
    /// </summary>
    public class BertPrintForm : Form
    {
        public BertPrintForm(DataPointCollection[] series, string title)
        {
        }
    }
}
