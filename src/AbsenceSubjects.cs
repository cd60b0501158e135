/*
 * Lists one student's attendance over a list of pages. The constructor stores that list and the
 * student's position, and the Load handler fills the grid with one row per page: subject, short
 * date and a presence checkbox colored green or red. It then fills in the three totals. The back
 * label closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxdeLio
{
    public partial class AbsenceSubjects : Form
    {
        AllPages AllPages;
        Attendance Attendance;
        List<Page> Pages;
        /// <summary>
        /// Picks this student's entry in each page's GetCheck() array, so it must be a valid index
        /// for every page.
        /// </summary>
        int index;
        string name;
        public AbsenceSubjects(Attendance _Attendance, List<Page> _Pages, int _index, AllPages _AllPages, string _name)
        {
            InitializeComponent();
            Attendance = _Attendance;
            Pages = _Pages;
            index = _index;
            AllPages = _AllPages;
            name = _name;
        }

        private void AbsenceSubjects_Load(object sender, EventArgs e)
        {
            int count = 0;
            for (int i = 0; i < Pages.Count; i++)
            {
                string subject = Pages[i].GetSubject();
                DateTime date = Pages[i].GetDate();
                bool check = Pages[i].GetCheck()[index];
                if (check)
                    count++;
                AllPagesTable.Rows.Add(subject, date.ToShortDateString(), check);
                // Rows[i] is the row just added only because the grid starts empty and rows are
                // added in page order.
                if (check)
                    AllPagesTable.Rows[i].Cells[2].Style.BackColor = Color.LightGreen;
                else
                    AllPagesTable.Rows[i].Cells[2].Style.BackColor = Color.IndianRed;
            }

            SubjectCount.Text = Pages.Count.ToString();
            AttendanceCount.Text = count.ToString();
            // Absences are pages minus presences; for example, 10 pages with 7 checks gives 3.
            UnAttendanceCount.Text = (Pages.Count - count).ToString();
            StudentName.Text = name;
        }

        private void ComeBackClick_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
