/*
 * Tests how the main window's session list grows, shrinks and changes through its InsertNew,
 * InsertBefore, InsertAfter and DeleteThis buttons and a row double-click. Each of these opens the
 * OnePage dialog or a message box, answered from a timer. Every test checks both the visible grid
 * rows and the form's private Pages list, read by reflection, so that the two stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace IxdeLio.Tests
{
    /// <summary>The main window's session list, with the OnePage dialog answered as a user would.</summary>
    public class SessionTests
    {
        static readonly DateTime NewDate = new DateTime(2026, 10, 5);

        /// <summary>
        /// Reads the form's private Pages field by reflection, so assertions see the stored Page
        /// objects and not just the grid text.
        /// </summary>
        static List<Page> Pages(AllPages form)
        {
            return Ui.Get<List<Page>>(form, "Pages");
        }

        static object[] Row(AllPages form, int row)
        {
            DataGridViewCellCollection cells = form.AllPagesTable.Rows[row].Cells;
            // Returns a row as its subject, date text and count.
            return new[] { cells[0].Value, cells[1].Value, cells[2].Value };
        }

        /// <summary>When the dialog opens: choose "Базы данных (лекц)", the new date, mark the
        /// second student, close.</summary>
        static void FillDialog()
        {
            Ui.WhenOpen("OnePage", dialog =>
            {
                // Index 1 is the second line of Предметы.txt.
                Ui.Get<ComboBox>(dialog, "ListSubjects").SelectedIndex = 1;
                Ui.Get<DateTimePicker>(dialog, "DateSubject").Value = NewDate;
                // Marks the second student, so the saved count is 1.
                Ui.ClickCell(Ui.Get<DataGridView>(dialog, "StudentsTable"), 1);
                dialog.Close();
            });
        }

        static void Press(AllPages form, string button)
        {
            // This is set up before the click, since PerformClick only returns once the modal
            // dialog has closed.
            FillDialog();
            Ui.Get<Button>(form, button).PerformClick();
        }

        static void Select(AllPages form, int row)
        {
            // The row made current here is the one the next button press takes as selected.
            form.AllPagesTable.CurrentCell = form.AllPagesTable.Rows[row].Cells[0];
        }

        static object[] NewRow()
        {
            return new object[] { "Базы данных (лекц)", NewDate.ToShortDateString(), 1 };
        }

        [Fact]
        public void PlusAddsTheSavedSessionAtTheEnd()
        {
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15)))
            {
                AllPages form = Ui.Open();
                Press(form, "InsertNew");

                Assert.Equal(NewRow(), Row(form, 2));
                Assert.Equal("3", Ui.Get<Label>(form, "AllPagesCount").Text);
                Page page = Pages(form)[2];
                // The teachers come from the second line of Преподаватели.txt, the same index as
                // the chosen subject.
                Assert.Equal("Волков В.В./Белова Б.Б.", page.GetTeacher());
                Assert.Equal(new[] { false, true, false }, page.GetCheck());
            }
        }

        [Fact]
        public void BeforeGoesToTheTopWithoutSelectionElseTakesTheSelectedPlace()
        {
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15)))
            {
                AllPages form = Ui.Open();
                // With nothing selected, the new session goes first and the one with count 12
                // moves to row 1.
                Press(form, "InsertBefore");

                Assert.Equal(NewRow(), Row(form, 0));
                Assert.Equal(12, Row(form, 1)[2]);

                // Rows are now new, 12, 15; inserting before row 2 puts the new session there and
                // pushes the one with count 15 to row 3.
                Select(form, 2);
                Press(form, "InsertBefore");

                Assert.Equal(NewRow(), Row(form, 2));
                Assert.Equal(15, Row(form, 3)[2]);
                Assert.Equal(new[] { 1, 12, 1, 15 }, Pages(form).ConvertAll(page => page.GetCount()));
                Assert.Equal("4", Ui.Get<Label>(form, "AllPagesCount").Text);
            }
        }

        [Fact]
        public void AfterGoesRightAfterTheSelectedRow()
        {
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15)))
            {
                AllPages form = Ui.Open();
                Select(form, 0);
                // Inserting after row 0 places the new session at index 1, giving counts 12, 1,
                // 15.
                Press(form, "InsertAfter");

                Assert.Equal(NewRow(), Row(form, 1));
                Assert.Equal(new[] { 12, 1, 15 }, Pages(form).ConvertAll(page => page.GetCount()));
            }
        }

        [Fact]
        public void DeleteAsksAndRemovesOnlyOnYes()
        {
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15)))
            {
                AllPages form = Ui.Open();
                Select(form, 0);
                string message = null;
                // Answering No must leave both the grid and Pages unchanged.
                Ui.WhenOpen("MessageBoxForm", box => message = Ui.Press(box, "No"));
                Ui.Get<Button>(form, "DeleteThis").PerformClick();

                // The question names the selected session's subject and date.
                Assert.Equal("Вы действительно хотите удалить:\n" + DataFolder.DefaultSubject + " - "
                             + new DateTime(2026, 9, 12).ToShortDateString(), message);
                Assert.Equal(2, form.AllPagesTable.Rows.Count);
                Assert.Equal(2, Pages(form).Count);

                // Answering Yes removes row 0, so the session with count 15 moves up to row 0.
                Ui.WhenOpen("MessageBoxForm", box => Ui.Press(box, "Yes"));
                Ui.Get<Button>(form, "DeleteThis").PerformClick();

                Assert.Equal(15, Row(form, 0)[2]);
                Assert.Equal(1, form.AllPagesTable.Rows.Count);
                Assert.Equal(15, Assert.Single(Pages(form)).GetCount());
                Assert.Equal("1", Ui.Get<Label>(form, "AllPagesCount").Text);
            }
        }

        [Fact]
        public void DoubleClickEditsTheSessionInItsRow()
        {
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15)))
            {
                AllPages form = Ui.Open();
                Select(form, 1);
                string subject = null, teachers = null, count = null;
                DateTime date = DateTime.MinValue;
                Color[] marks = new Color[3];
                // The dialog must open preloaded with row 1's session: its subject, teachers and
                // date, a count of 2 for its True/False/True marks, and green cells for the two
                // present students.
                Ui.WhenOpen("OnePage", dialog =>
                {
                    subject = Ui.Get<ComboBox>(dialog, "ListSubjects").Text;
                    teachers = string.Join("/", Ui.Get<ListBox>(dialog, "ListTeachers").Items.Cast<object>());
                    date = Ui.Get<DateTimePicker>(dialog, "DateSubject").Value;
                    count = Ui.Get<Label>(dialog, "StudentCount").Text;
                    DataGridView students = Ui.Get<DataGridView>(dialog, "StudentsTable");
                    for (int i = 0; i < marks.Length; i++)
                        marks[i] = students.Rows[i].Cells[0].Style.BackColor;
                    // Clicking the unmarked second student marks all three, so the row's count
                    // becomes 3.
                    Ui.ClickCell(students, 1);
                    dialog.Close();
                });
                Ui.Raise(form.AllPagesTable, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));

                Assert.Equal(DataFolder.DefaultSubject, subject);
                Assert.Equal("Орлов О.О.", teachers);
                Assert.Equal(new DateTime(2026, 9, 15), date);
                Assert.Equal("2", count);
                Assert.Equal(new[] { Color.LightGreen, Color.White, Color.LightGreen }, marks);
                // date holds the value the dialog showed, which is the session's own, so the row
                // keeps it.
                Assert.Equal(new object[] { DataFolder.DefaultSubject, date.ToShortDateString(), 3 }, Row(form, 1));
                Assert.Equal(new[] { true, true, true }, Pages(form)[1].GetCheck());
            }
        }

        [Fact]
        public void DialogTogglesMarksAndFallsBackToTheDefaultSubject()
        {
            // Subjects.txt holds no sessions.
            using (new DataFolder())
            {
                AllPages form = Ui.Open();
                List<string> seen = new List<string>();
                Ui.WhenOpen("OnePage", dialog =>
                {
                    DataGridView students = Ui.Get<DataGridView>(dialog, "StudentsTable");
                    Label count = Ui.Get<Label>(dialog, "StudentCount");
                    for (int i = 0; i < 2; i++)
                    {
                        // A second click on the same student clears the mark: LightGreen with
                        // count 1, then White with 0.
                        Ui.ClickCell(students, 2);
                        seen.Add(students.Rows[2].Cells[0].Style.BackColor.Name + " " + count.Text);
                    }
                    dialog.Close();
                });
                Ui.Get<Button>(form, "InsertNew").PerformClick();

                Assert.Equal(new[] { "LightGreen 1", "White 0" }, seen);
                Page page = Assert.Single(Pages(form));
                // Closed without a choice, the dialog saves the first subject, the first teachers
                // line and a count of 0.
                Assert.Equal(DataFolder.DefaultSubject, page.GetSubject());
                Assert.Equal("Орлов О.О.", page.GetTeacher());
                Assert.Equal(0, page.GetCount());
            }
        }
    }
}
