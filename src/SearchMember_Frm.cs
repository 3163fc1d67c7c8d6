/*
 * Lists the rows of TblMember in a grid, narrows them as the user types, and keeps the first three
 * cells of the clicked row in public fields for whoever opened the form. On Load every row is
 * shown. Each text change runs a new LIKE query on two columns and applies the headers again,
 * because a new DataSource rebuilds the grid's columns. A click copies cells 0 to 2 of the current
 * row into id, shenas and name, and a double-click only closes the form. After closing, the fields
 * hold the last clicked row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BoxVamSoft
{
    public class SearchMember_Frm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView GridView_Member;
        private TextBox txt_search;
        private PictureBox pictureBox1;

        /// <summary>
        /// These three fields are set only by GridView_Member_Click and stay null until a row has
        /// been clicked.
        /// </summary>
        public string id;
        public string shenas;
        public string name;

        #region DB
        /// <summary>
        /// Every query on this form goes through this one instance: connect, then a single select,
        /// then disconnect.
        /// </summary>
        ConnectDb dbs = new ConnectDb();
        #endregion

        public SearchMember_Frm()//InitializeComponent Func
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.GridView_Member = new DataGridView();
            this.txt_search = new TextBox();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Member)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridView_Member
            // 
            this.GridView_Member.AllowUserToAddRows = false;
            this.GridView_Member.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.GridView_Member.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridView_Member.ColumnHeadersHeight = 38;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.GridView_Member.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridView_Member.Location = new Point(7, 42);
            this.GridView_Member.Name = "GridView_Member";
            this.GridView_Member.RightToLeft = RightToLeft.Yes;
            this.GridView_Member.Size = new Size(390, 454);
            this.GridView_Member.TabIndex = 10;
            this.GridView_Member.Click += new EventHandler(this.GridView_Member_Click);
            this.GridView_Member.DoubleClick += new EventHandler(this.GridView_Member_DoubleClick);
            // 
            // txt_search
            // 
            this.txt_search.BackColor = Color.LightCyan;
            this.txt_search.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_search.Location = new Point(8, 10);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = RightToLeft.Yes;
            this.txt_search.Size = new Size(352, 27);
            this.txt_search.TabIndex = 11;
            this.txt_search.TextChanged += new EventHandler(this.txt_search_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BoxVamSoft.Properties.Resources.search_small;
            this.pictureBox1.Location = new Point(367, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(29, 29);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // SearchMember_Frm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGoldenrodYellow;
            this.ClientSize = new Size(403, 503);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.GridView_Member);
            this.Name = "SearchMember_Frm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "جستجو اعضاء";
            this.Load += new EventHandler(this.SearchMember_Frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_Member)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Function
        public void FullGrid()
        {
            dbs.connect();
            GridView_Member.DataSource = dbs.select("Select * From TblMember");
            dbs.disconnect();
            HeaderText();
        }
        /// <summary>
        /// Expects at least nine result columns in this order, or the indexers throw
        /// ArgumentOutOfRangeException. Column 0 is hidden but is still read by the click handler,
        /// and only columns 1, 2 and 8 stay visible.
        /// </summary>
        public void HeaderText()
        {
            GridView_Member.Columns[1].HeaderText = "شماره عضو";
            GridView_Member.Columns[2].HeaderText = "نام و نام خانوادگی";
            GridView_Member.Columns[3].HeaderText = "تاریخ عضویت";
            GridView_Member.Columns[4].HeaderText = "مبلغ افتتاحیه";
            GridView_Member.Columns[5].HeaderText = "وضعیت پرسنل";
            GridView_Member.Columns[6].HeaderText = "تلفن";
            GridView_Member.Columns[7].HeaderText = "آدرس";
            GridView_Member.Columns[8].HeaderText = "نوع وام گیرنده";

            GridView_Member.Columns[0].Visible = false;
            GridView_Member.Columns[3].Visible = false;
            GridView_Member.Columns[4].Visible = false;
            GridView_Member.Columns[5].Visible = false;
            GridView_Member.Columns[6].Visible = false;
            GridView_Member.Columns[7].Visible = false;

            GridView_Member.Columns[1].Width = 87;
            GridView_Member.Columns[2].Width = 140;
            GridView_Member.Columns[8].Width = 120;
        }
        #endregion

        #region Event
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Doubling quotes turns O'Neil into O''Neil, so a typed apostrophe stays inside the
            // SQL literal. An empty box gives '%%', which matches any row where either column is
            // non-null.
            string search = txt_search.Text.Replace("'", "''");
            dbs.connect();
            // The N prefix makes the name pattern a Unicode literal, so Persian text in
            // name_member can match.
            GridView_Member.DataSource = dbs.select("Select * From TblMember where sh_member Like '%" + search + "%' or name_member Like N'%" + search + "%'");
            dbs.disconnect();
            HeaderText();
        }
        private void GridView_Member_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, for example when the filter finds
            // nothing.
            if (this.GridView_Member.CurrentRow == null)
                return;
            id = GridView_Member[0, this.GridView_Member.CurrentRow.Index].Value.ToString();
            shenas = GridView_Member[1, this.GridView_Member.CurrentRow.Index].Value.ToString();
            name = GridView_Member[2, this.GridView_Member.CurrentRow.Index].Value.ToString();
        }
        private void SearchMember_Frm_Load(object sender, EventArgs e)
        {
            FullGrid();
        }
        /// <summary>
        /// The fields read by the caller were already set by the Click handler.
        /// </summary>
        private void GridView_Member_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
