/*
 * Tests both forms against the MySQL database named by BoxVamDb. Each test rewrites one table
 * through Fill, shows a form and checks the grid it builds. Parallel runs are off, so tests
 * sharing the database never overlap.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using BoxVamSoft;
using CrystalDecisions.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormsTests
{
    // Empties the table, then puts in the rows, each value a parameter.
    static void Fill(string table, string columns, params object[][] rows)
    {
        using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["BoxVamDb"].ConnectionString))
        {
            con.Open();
            // Clearing the table first means the asserted row counts depend only on the rows given
            // here.
            new MySqlCommand("DELETE FROM " + table, con).ExecuteNonQuery();
            foreach (object[] row in rows)
            {
                // Only three values of each row are bound, so columns must name exactly three
                // columns.
                MySqlCommand cmd = new MySqlCommand("INSERT INTO " + table + " (" + columns + ") VALUES (@a, @b, @c)", con);
                cmd.Parameters.AddWithValue("@a", row[0]);
                cmd.Parameters.AddWithValue("@b", row[1]);
                cmd.Parameters.AddWithValue("@c", row[2]);
                cmd.ExecuteNonQuery();
            }
        }
    }

    static void Click(Control control)
    {
        // OnClick is protected, so reflection raises Click as a user's click would.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void SearchMemberListsFiltersAndHandsOnTheClickedMember()
    {
        Fill("TblMember", "sh_member, name_member, type_member",
            new object[] { "101", "علی رضایی", "عادی" },
            new object[] { "202", "مریم احمدی", "ویژه" },
            new object[] { "303", "رضا کریمی", "عادی" });
        using (SearchMember_Frm frm = new SearchMember_Frm())
        {
            frm.Show();
            DataGridView grid = (DataGridView)frm.Controls.Find("GridView_Member", false)[0];
            TextBox search = (TextBox)frm.Controls.Find("txt_search", false)[0];
            // The grid holds three seeded rows: column 0 is hidden, and column 1 holds the member
            // number.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal("شماره عضو", grid.Columns[1].HeaderText);
            Assert.False(grid.Columns[0].Visible);

            // Only 202 contains "20", so the filter reaches the member number column.
            search.Text = "20";
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("مریم احمدی", grid[2, 0].Value);

            // This text occurs in two names, so two rows remain and row 1 is member 303.
            search.Text = "رضا";
            Assert.Equal(2, grid.Rows.Count);
            // CurrentCell selects which row the click hands back.
            grid.CurrentCell = grid[1, 1];
            Click(grid);
            Assert.Equal(grid[0, 1].Value.ToString(), frm.id);
            Assert.Equal("303", frm.shenas);
            Assert.Equal("رضا کریمی", frm.name);

            // A quote in the search text leaves zero rows, and clicking the empty grid keeps the
            // earlier selection.
            search.Text = "علی's";
            Assert.Equal(0, grid.Rows.Count);
            Click(grid);
            Assert.Equal("303", frm.shenas);
        }
    }

    [Fact]
    public void VamReportShowsEveryLoan()
    {
        Fill("TblVam", "sh_member, name_member, amount_vam",
            new object[] { "101", "علی رضایی", 2000000 },
            new object[] { "202", "مریم احمدی", 5000000 });
        using (VamReportFrm frm = new VamReportFrm())
        {
            frm.Show();
            CrystalReportViewer viewer = (CrystalReportViewer)frm.Controls[0];
            Assert.IsType<VamReport>(viewer.ReportSource);
            DataGridView grid = (DataGridView)viewer.Controls[0];
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("مریم احمدی", grid[2, 1].Value);
            // amount_vam comes back as a long, hence the L suffix.
            Assert.Equal(5000000L, grid[3, 1].Value);
        }
    }
}
