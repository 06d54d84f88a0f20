using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SELDAVO
{
    /// <summary>
    /// The print window of AutoBERT's result: the BER curves under their title, and a Print button
    /// that prints them on the default printer.
    /// </summary>
    public class BertPrintForm : Form
    {
        public BertPrintForm(DataPointCollection[] series, string title)
        {
            InitializeComponent();
            Text = title;
            printDocument1.DocumentName = title;
            chartBERT.Titles[0].Text = title;
            for (int i = 0; i < series.Length && i < chartBERT.Series.Count; i++)
            {
                foreach (DataPoint point in series[i])
                    chartBERT.Series[i].Points[chartBERT.Series[i].Points.AddXY(point.XValue, point.YValues[0])].IsEmpty = point.IsEmpty;
                chartBERT.Series[i].Enabled = series[i].Count > 0;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printDocument1.Print();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Bitmap bmp = new Bitmap(chartBERT.Width, chartBERT.Height))
            {
                chartBERT.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                e.Graphics.DrawImage(bmp, e.MarginBounds.Left, e.MarginBounds.Top, e.MarginBounds.Width, e.MarginBounds.Width * bmp.Height / bmp.Width);
            }
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.chartBERT = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.chartBERT)).BeginInit();
            this.SuspendLayout();
            // 
            // chartBERT
            // 
            chartArea.AxisY.IsLogarithmic = true;
            chartArea.AxisY.LabelStyle.Format = "#E+00";
            chartArea.BackColor = System.Drawing.Color.White;
            chartArea.Name = "ChartArea1";
            this.chartBERT.ChartAreas.Add(chartArea);
            this.chartBERT.BackColor = System.Drawing.Color.White;
            legend.DockedToChartArea = "ChartArea1";
            legend.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend.Name = "Legend1";
            this.chartBERT.Legends.Add(legend);
            this.chartBERT.Location = new System.Drawing.Point(12, 12);
            this.chartBERT.Name = "chartBERT";
            series.ChartArea = "ChartArea1";
            series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series.Color = System.Drawing.Color.Blue;
            series.Legend = "Legend1";
            series.LegendText = "Bit Sync 1";
            series.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(192, 64, 0);
            series2.Legend = "Legend1";
            series2.LegendText = "Bit Sync 2";
            series2.Name = "Series2";
            this.chartBERT.Series.Add(series);
            this.chartBERT.Series.Add(series2);
            this.chartBERT.Size = new System.Drawing.Size(640, 480);
            this.chartBERT.TabIndex = 0;
            title.Name = "Title1";
            this.chartBERT.Titles.Add(title);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(496, 502);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(577, 502);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // BertPrintForm
            // 
            this.ClientSize = new System.Drawing.Size(664, 542);
            this.Controls.Add(this.chartBERT);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Name = "BertPrintForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.chartBERT)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chartBERT;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}
