/*
 * Shows every row of TblVam in a Crystal Reports viewer in a maximised window. On Load the form
 * opens the connection, gives the select result to the VamReport instance as its data source,
 * attaches that report to the viewer, and then disconnects.
 */
using System;
using System.Windows.Forms;

namespace BoxVamSoft
{
    public class VamReportFrm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        #region DB
        ConnectDb dbs = new ConnectDb();
        #endregion

        /// <summary>
        /// Created with the form and bound only once, in VamReportFrm_Load.
        /// </summary>
        VamReport report = new VamReport();


        public VamReportFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(737, 505);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // VamReportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 505);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "VamReportFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش لیست وام ها";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.VamReportFrm_Load);
            this.ResumeLayout(false);
        }

        private void VamReportFrm_Load(object sender, EventArgs e)
        {
            dbs.connect();
            report.SetDataSource(dbs.select("Select * From TblVam"));
            crystalReportViewer1.ReportSource = report;
            dbs.disconnect();
        }
    }
}
