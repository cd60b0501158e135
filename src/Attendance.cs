/*
 * Counts, when the form loads, each student's present and absent marks across all pages into one
 * table row. A double-click on a row opens AbsenceSubjects for that student's index as a modal
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxdeLio
{
    public partial class Attendance : Form
    {
        AllPages AllPages;
        List<string> Students;
        List<Page> Pages;
        public Attendance(List<string> _Students, List<Page> _Pages, AllPages _AllPages)
        {
            InitializeComponent();
            Students = _Students;
            Pages = _Pages;
            AllPages = _AllPages;
        }

        private void Attendance_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < Students.Count; i++)
            {
                // A row index is also the student's index into every page's check array.
                int count = 0;
                for (int j = 0; j < Pages.Count; j++)
                {
                    // Every page's check array needs at least Students.Count entries, or this
                    // index throws.
                    if (Pages[j].GetCheck()[i])
                        count++;
                }
                // Absent is the remainder: with 3 pages and 1 present mark, the row reads 1 and 2.
                StudentsTable.Rows.Add(Students[i], count, Pages.Count - count);
            }
            // Leaves no cell current, so no row starts out highlighted.
            StudentsTable.CurrentCell = null;
        }

        private void StudentsTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column headers names no student.
            if (e.RowIndex < 0)
                return;

            AbsenceSubjects absenceSubjects = new AbsenceSubjects(this, Pages, e.RowIndex, AllPages, Students[e.RowIndex]);
            absenceSubjects.ShowDialog();
        }

        private void ComeBackClick_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
