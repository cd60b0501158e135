/*
 * Drives the main AllPages window against a temporary DataFolder. The tests cover the sessions it
 * lists from Subjects.txt, the file it writes back when closed, the message it shows when a data
 * file is missing or malformed, and the statistics on its chart panel. Each test builds its files,
 * then opens the window with Ui.Open.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IxdeLio.Tests
{
    public class AllPagesTests
    {
        [Fact]
        public void StartListsTheSessionsOfSubjectsTxt()
        {
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15)))
            {
                AllPages form = Ui.Open();

                Assert.Equal(2, form.AllPagesTable.Rows.Count);
                // Row 1 holds the session built by Session(15), with its subject, date text and
                // count 15 in the first three cells.
                DataGridViewCellCollection cells = form.AllPagesTable.Rows[1].Cells;
                Assert.Equal(DataFolder.DefaultSubject, cells[0].Value);
                Assert.Equal(new DateTime(2026, 9, 15).ToShortDateString(), cells[1].Value);
                Assert.Equal(15, cells[2].Value);
                Assert.Equal("2", Ui.Get<Label>(form, "AllPagesCount").Text);
            }
        }

        [Fact]
        public void ClosingWritesTheSessionsBackForTheNextStart()
        {
            string sessions = DataFolder.Session(12) + DataFolder.Session(15);
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15)))
            {
                AllPages form = Ui.Open();
                // Removing the file first proves that Close writes it anew rather than leaving the
                // old one in place.
                File.Delete("Subjects.txt");
                form.Close();

                // The written text is the same sessions followed by EndFile, in the form
                // DataFolder wrote.
                Assert.Equal(sessions + "EndFile", File.ReadAllText("Subjects.txt"));
                form = Ui.Open();
                Assert.Equal(2, form.AllPagesTable.Rows.Count);
                Assert.Equal(12, form.AllPagesTable.Rows[0].Cells[2].Value);
            }
        }

        [Fact]
        public void MissingTeachersFileIsReportedAndNothingIsWritten()
        {
            using (new DataFolder(DataFolder.Session(12)))
            {
                File.Delete("Преподаватели.txt");
                AssertStartFailsWith("Не удалось считать файл: Преподаватели.txt");
            }
        }

        [Fact]
        public void ChecksLineShorterThanTheStudentsIsReportedAndNothingIsWritten()
        {
            // The check line has two marks, while DataFolder.Students has three.
            string session = DataFolder.Session(DataFolder.DefaultSubject, "Орлов О.О.", new DateTime(2026, 9, 12), "True/False", 1);
            using (new DataFolder(session))
            {
                AssertStartFailsWith("Ошибка чтения файла Subject.txt\n"
                    + "Количество посещаемых (True/False) не совпадает с количеством студентов,"
                    + " проверьте файл на корректность данных");
            }
        }

        /// <summary>
        /// Starts the program, answers its one error message with OK, and checks that the window is
        /// gone with no exception and that Subjects.txt was left alone.
        /// </summary>
        static void AssertStartFailsWith(string expected)
        {
            DateTime written = new DateTime(2000, 1, 1);
            // A fixed old write time means any rewrite of Subjects.txt during the failed start
            // shows up as a changed time.
            File.SetLastWriteTime("Subjects.txt", written);
            string message = null;
            // This is registered before Open because the message box is modal and the answering
            // timer has to tick inside its loop.
            Ui.WhenOpen("MessageBoxForm", box => message = Ui.Press(box, "OK"));
            Exception error = null;
            // Catches exceptions thrown in UI event handlers, so a crash during the start shows up
            // as a non-null error.
            ThreadExceptionEventHandler handler = (sender, e) => error = e.Exception;
            Application.ThreadException += handler;

            AllPages form = Ui.Open();

            Application.ThreadException -= handler;
            Assert.Null(error);
            Assert.Equal(expected, message);
            Assert.True(form.IsDisposed);
            Assert.Equal(written, File.GetLastWriteTime("Subjects.txt"));
        }

        [Fact]
        public void ChartPanelShowsAverageMaxAndMin()
        {
            // Counts 12, 15 and 9 give an average of (12 + 15 + 9) / 3 = 12, a max of 15 and a min
            // of 9.
            using (new DataFolder(DataFolder.Session(12), DataFolder.Session(15), DataFolder.Session(9)))
            {
                AllPages form = Ui.Open();
                Ui.Raise(Ui.Get<Label>(form, "OpenChart"), "OnClick", EventArgs.Empty);

                // The OpenChart label reads << once the panel is open.
                Assert.Equal("<<", Ui.Get<Label>(form, "OpenChart").Text);
                Assert.Equal("12", Ui.Get<Label>(form, "AverageAmountCount").Text);
                Assert.Equal("15", Ui.Get<Label>(form, "MaxAmountCount").Text);
                Assert.Equal("9", Ui.Get<Label>(form, "MinAmountCount").Text);
            }
        }
    }
}
