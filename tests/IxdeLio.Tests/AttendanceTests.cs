/*
 * Checks the Attendance table reached from the chart panel's AttendanceShow button against three
 * sessions with known marks. It also checks the AbsenceSubjects window that a double-click on one
 * of that table's rows opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace IxdeLio.Tests
{
    /// <summary>"Посещаемость" on the chart panel, and a student's sessions behind a double-click.</summary>
    public class AttendanceTests
    {
        static readonly DateTime Day = new DateTime(2026, 11, 2);

        /// <summary>
        /// Marks per student across the three sessions: the first student True, True, True; the
        /// second False, True, False; the third True, False, False.
        /// </summary>
        static DataFolder ThreeSessions()
        {
            return new DataFolder(DataFolder.Session(DataFolder.DefaultSubject, "Орлов О.О.", Day, "True/False/True", 2),
                                  DataFolder.Session("Базы данных (лекц)", "Волков В.В.", Day, "True/True/False", 2),
                                  DataFolder.Session(DataFolder.DefaultSubject, "Орлов О.О.", Day, "True/False/False", 1));
        }

        /// <summary>Opens the chart panel and presses "Посещаемость"; answer gets the Attendance form.</summary>
        static void ShowAttendance(Action<Form> answer)
        {
            AllPages form = Ui.Open();
            Ui.Raise(Ui.Get<Label>(form, "OpenChart"), "OnClick", EventArgs.Empty);
            // The answer is registered before the click, so its timer is already running when the
            // window opens; closing the window inside the answer ends the wait.
            Ui.WhenOpen("Attendance", attendance =>
            {
                answer(attendance);
                attendance.Close();
            });
            Ui.Get<Button>(form, "AttendanceShow").PerformClick();
        }

        /// <summary>
        /// Joins each row's cell values with spaces, so a row reads as name, attended, missed.
        /// </summary>
        static List<string> Rows(DataGridView table)
        {
            List<string> rows = new List<string>();
            foreach (DataGridViewRow row in table.Rows)
            {
                string text = "";
                foreach (DataGridViewCell cell in row.Cells)
                    text += cell.Value + " ";
                rows.Add(text.TrimEnd());
            }
            return rows;
        }

        [Fact]
        public void ListsAttendedAndMissedSessionsPerStudent()
        {
            using (ThreeSessions())
            {
                List<string> rows = null;
                ShowAttendance(attendance => rows = Rows(Ui.Get<DataGridView>(attendance, "StudentsTable")));

                // The second student is present only in the middle session, giving 1 attended and
                // 3 - 1 = 2 missed.
                Assert.Equal(new[] { "Иванов Иван 3 0", "Петров Пётр 1 2", "Сидорова Анна 1 2" }, rows);
            }
        }

        [Fact]
        public void DoubleClickShowsTheStudentsSessions()
        {
            using (ThreeSessions())
            {
                List<string> rows = null, counts = new List<string>();
                List<Color> presence = new List<Color>();
                // Registered before anything opens, this answers the window that the double-click
                // inside the Attendance answer brings up.
                Ui.WhenOpen("AbsenceSubjects", absence =>
                {
                    DataGridView sessions = Ui.Get<DataGridView>(absence, "AllPagesTable");
                    rows = Rows(sessions);
                    foreach (DataGridViewRow row in sessions.Rows)
                        presence.Add(row.Cells[2].Style.BackColor);
                    foreach (string label in new[] { "StudentName", "AttendanceCount", "UnAttendanceCount", "SubjectCount" })
                        counts.Add(Ui.Get<Label>(absence, label).Text);
                    absence.Close();
                });
                // Column 0, row 1 is the second student.
                ShowAttendance(attendance => Ui.Raise(Ui.Get<DataGridView>(attendance, "StudentsTable"),
                                                      "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1)));

                string date = Day.ToShortDateString();
                // There is one row per session, each holding that student's mark: False, True,
                // False.
                Assert.Equal(new[] { DataFolder.DefaultSubject + " " + date + " False",
                                     "Базы данных (лекц) " + date + " True",
                                     DataFolder.DefaultSubject + " " + date + " False" }, rows);
                // Absent rows are painted IndianRed and the present one LightGreen.
                Assert.Equal(new[] { Color.IndianRed, Color.LightGreen, Color.IndianRed }, presence);
                // The labels show the name, 1 present, 2 absent and 3 sessions in all.
                Assert.Equal(new[] { "Петров Пётр", "1", "2", "3" }, counts);
            }
        }
    }
}
