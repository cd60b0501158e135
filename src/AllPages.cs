/*
 * Loads the teacher and subject name lists, then the student list and the session records from
 * Subjects.txt, shows each record as a grid row of subject, date and count, and writes the records
 * back when the form closes if loading succeeded. The Pages list and the grid rows stay in the
 * same order, so every insert, delete or edit changes both at the same position. Records are
 * edited in a modal OnePage dialog that is given the record and this form. Save writes into
 * Pages[index], so each handler sets index before opening the dialog. Every change ends with
 * DrawChart, which redraws the chart and the minimum, maximum and average labels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace IxdeLio
{
    public partial class AllPages : Form
    {
        /// <summary>
        /// Filled with the lines of Студенты.txt; its Count sets the length of each record's
        /// attendance array and is checked against every stored check line.
        /// </summary>
        List<string> Students = new List<string>();
        List<string> Teachers = new List<string>();
        List<string> Subjects = new List<string>();
        List<Page> Pages = new List<Page>();
        /// <summary>
        /// Position of the record being edited, shared by the handlers and Save; it is only valid
        /// when it matches both Pages and the grid rows.
        /// </summary>
        int index = 0;
        /// <summary>
        /// OpenChart_Click compares Width with startWidth to tell the collapsed form from the one
        /// widened to secondWidth, which shows the chart panel.
        /// </summary>
        int startWidth = 582;
        int secondWidth = 974;
        int startHeight = 520;
        /// <summary>
        /// Set only after a full read, so a failed load never lets FormClosing overwrite
        /// Subjects.txt with a partial list.
        /// </summary>
        bool fileReadingSuccessfully = false;
        /// <summary>
        /// Line counts of the teacher and subject files, compared in ExistAllFiles.
        /// </summary>
        int countTeacher = 0;
        int countSubject = 0;

        public AllPages()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overwrites whichever record index points at, so it relies on the handler that opened the
        /// dialog having set index first.
        /// </summary>
        public void Save(string _Subject, string _Teacher, DateTime _Date, bool[] _Check, int _Count)
        {
            Pages[index].SetPage(_Subject, _Teacher, _Date, _Check, _Count);
        }

        private void AllPages_Load(object sender, EventArgs e)
        {
            AllPagesTable.Rows.Clear();

            // If the teacher or subject lists can't be read, or their line counts differ, the form
            // closes before any record is read.
            if (!ExistAllFiles())
            {
                Close();
                return;
            }

            if( ReadFile() )
            {
                fileReadingSuccessfully = true;
                for(int i = 0; i < Pages.Count; i++)
                {
                    string subject = Pages[i].GetSubject();
                    DateTime date = Pages[i].GetDate();
                    int count = Pages[i].GetCount();
                    AllPagesTable.Rows.Add(subject, date.ToShortDateString(), count);
                }

                // Sorting is turned off because a sorted grid would no longer match Pages by row
                // index.
                AllPagesTable.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                AllPagesTable.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                AllPagesTable.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                // The form starts narrow, with the chart panel hidden.
                Width = startWidth;
                Height = startHeight;
                AllPagesCount.Text = Pages.Count.ToString();

                // With no current cell, CurrentCellAddress.Y is -1: Delete then does nothing, and
                // both InsertBefore and InsertAfter use index 0.
                AllPagesTable.CurrentCell = null;
            }
            else
                Close();
        }
        /// <summary>
        /// Each record is one separator line, then subject, teacher, date, a '/'-separated list of
        /// True/False values and a count. The loop condition reads the separator line and stops
        /// only when that line is "EndFile" and the stream is at its end. Any exception from
        /// parsing makes the method return false.
        /// </summary>
        private bool ReadFile()
        {
            if (!ReadFileFromStudents())
            {
                MessageBox.Show("Ошибка чтения файла со студентами!", "Error");

                return false;
            }

            try
            {
                using (StreamReader sr = new StreamReader("Subjects.txt"))
                {
                    while (sr.ReadLine() != "EndFile" || !sr.EndOfStream)
                    {
                        string subject = sr.ReadLine();
                        string teacher = sr.ReadLine();
                        string dateStr = sr.ReadLine();
                        DateTime dateTime = DateTime.Parse(dateStr);
                        string[] checkStr = sr.ReadLine().Split('/');
                        // Example: with three students, the line "True/False/True" splits into 3
                        // values and passes; "True/False" fails the whole read.
                        if (checkStr.Length != Students.Count)
                        {
                            string str = "Ошибка чтения файла Subject.txt\n"
                                + "Количество посещаемых (True/False) не совпадает с количеством студентов,"
                                + " проверьте файл на корректность данных";
                            MessageBox.Show(str, "Error");
                            return false;
                        }

                        bool[] checkDB = new bool[checkStr.Length];
                        for (int i = 0; i < checkDB.Length; i++)
                        {
                            checkDB[i] = bool.Parse(checkStr[i]);
                        }
                        string countStr = sr.ReadLine();
                        int count = int.Parse(countStr);

                        // The student count is passed as well, so each record is built for the
                        // current number of students.
                        Pages.Add(new Page(subject, teacher, dateTime, checkDB, count, Students.Count));
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the layout ReadFile expects: an empty line before each record, which the reader's
        /// loop condition consumes, and a final "EndFile" with no newline, so the stream ends right
        /// after it. Joined bools come out as "True"/"False", which bool.Parse reads back, and
        /// dates use ToShortDateString, which DateTime.Parse reads in the same culture.
        /// </summary>
        private bool WriteFile()
        {
            if (Pages != null)
            {
                using (StreamWriter sw = new StreamWriter("Subjects.txt"))
                {
                    try
                    {
                        for (int i = 0; i < Pages.Count; i++)
                        {
                            string subject = Pages[i].GetSubject();
                            string teacher = Pages[i].GetTeacher();
                            DateTime date = Pages[i].GetDate();
                            bool[] check = Pages[i].GetCheck();
                            string checkStr = string.Join("/", check);
                            int count = Pages[i].GetCount();

                            sw.WriteLine();
                            sw.WriteLine(subject);
                            sw.WriteLine(teacher);
                            sw.WriteLine(date.ToShortDateString());
                            sw.WriteLine(checkStr);
                            sw.WriteLine(count);
                        }
                        sw.Write("EndFile");
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void AllPagesTable_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column headers names no session.
            if (e.RowIndex < 0)
                return;

            // index must be set before the dialog opens, because Save writes to Pages[index].
            index = e.RowIndex;
            OnePage onePage = new OnePage(Pages[index], this, Subjects.ToArray(), Teachers.ToArray());
            onePage.ShowDialog();

            // The row is refreshed from the record after the dialog closes, however the dialog was
            // closed.
            AllPagesTable.Rows[index].Cells[0].Value = Pages[index].GetSubject();
            AllPagesTable.Rows[index].Cells[1].Value = Pages[index].GetDate().ToShortDateString();
            AllPagesTable.Rows[index].Cells[2].Value = Pages[index].GetCount();

            DrawChart();
        }

        private void AllPages_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(fileReadingSuccessfully && !WriteFile())
                MessageBox.Show("Не удалось записать файл: Subjects.txt", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The student file is read again so the new record's attendance array matches the current
        /// student count. The record is appended before the dialog and its row after it, whatever
        /// the dialog's result.
        /// </summary>
        private void InsertNew_Click(object sender, EventArgs e)
        {
            if (!ReadFileFromStudents())
            {
                MessageBox.Show("Ошибка чтения файла со студентами!", "Error");

                return;
            }

            Pages.Add(new Page(Students.Count));
            index = Pages.Count - 1;
            OnePage onePage = new OnePage(Pages[Pages.Count - 1], this, Subjects.ToArray(), Teachers.ToArray());
            onePage.ShowDialog();

            AllPagesTable.Rows.Add(Pages[Pages.Count - 1].GetSubject(),
                                   Pages[Pages.Count - 1].GetDate().ToShortDateString(),
                                   Pages[Pages.Count - 1].GetCount());

            AllPagesCount.Text = Pages.Count.ToString();

            DrawChart();
        }
        private void DeleteThis_Click(object sender, EventArgs e)
        {
            if (Pages.Count == 0 || AllPagesTable.CurrentCellAddress.Y < 0)
                return;
            // The same position is removed from Pages and from the grid, which keeps both in
            // order.
            index = AllPagesTable.CurrentCellAddress.Y;

            string subject = AllPagesTable.Rows[index].Cells[0].Value.ToString();
            string date = AllPagesTable.Rows[index].Cells[1].Value.ToString();
            string message = "Вы действительно хотите удалить:\n" + subject + " - " + date;
            if (MessageBox.Show(message, "Удаление",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            Pages.RemoveAt(index);
            AllPagesTable.Rows.RemoveAt(index);
            AllPagesCount.Text = Pages.Count.ToString();

            DrawChart();
        }
        private void InsertBefore_Click(object sender, EventArgs e)
        {
            if (!ReadFileFromStudents())
            {
                MessageBox.Show("Ошибка чтения файла со студентами!", "Error");

                return;
            }

            // The new record takes the selected row's place and pushes it down: with row 2
            // selected, the new record becomes row 2 and the old one row 3.
            if (Pages.Count == 0 || AllPagesTable.CurrentCellAddress.Y < 0)
                index = 0;
            else
                index = AllPagesTable.CurrentCellAddress.Y;

            Pages.Insert(index, new Page(Students.Count));

            OnePage onePage = new OnePage(Pages[index], this, Subjects.ToArray(), Teachers.ToArray());
            onePage.ShowDialog();

            AllPagesTable.Rows.Insert(index, Pages[index].GetSubject(),
                                   Pages[index].GetDate().ToShortDateString(),
                                   Pages[index].GetCount());

            AllPagesCount.Text = Pages.Count.ToString();

            DrawChart();
        }
        private void InsertAfter_Click(object sender, EventArgs e)
        {
            if (!ReadFileFromStudents())
            {
                MessageBox.Show("Ошибка чтения файла со студентами!", "Error");

                return;
            }

            // With no current cell, Y is -1, so Y + 1 puts the new record first. With 5 records
            // and row 4 selected, index 5 appends it at the end.
            if (Pages.Count == 0)
                index = 0;
            else
                index = AllPagesTable.CurrentCellAddress.Y + 1;

            Pages.Insert(index, new Page(Students.Count));

            OnePage onePage = new OnePage(Pages[index], this, Subjects.ToArray(), Teachers.ToArray());
            onePage.ShowDialog();

            AllPagesTable.Rows.Insert(index, Pages[index].GetSubject(),
                                   Pages[index].GetDate().ToShortDateString(),
                                   Pages[index].GetCount());

            AllPagesCount.Text = Pages.Count.ToString();

            DrawChart();
        }

        //Чтение файлов: Students, Teachers, Subjects
        private bool ReadFileFromStudents()
        {            
            // No message is shown here; each caller shows its own error. Students is cleared and
            // refilled with one entry per line, blank lines included.
            if ( !File.Exists("Студенты.txt") )
                return false;

            using (StreamReader sr = new StreamReader("Студенты.txt"))
            {
                try
                {
                    Students.Clear();
                    while (!sr.EndOfStream)
                    {
                        string str = sr.ReadLine();
                        Students.Add(str);
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
        private bool ReadFileFromTeachers()
        {
            // Unlike the student reader, this one shows its own error message. Each line becomes
            // one teacher and adds one to countTeacher.
            if (! File.Exists("Преподаватели.txt"))
            {
                MessageBox.Show("Не удалось считать файл: Преподаватели.txt", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            using (StreamReader sr = new StreamReader("Преподаватели.txt"))
            {
                try
                {
                    Teachers.Clear();
                    while (!sr.EndOfStream)
                    {
                        string str = sr.ReadLine();
                        Teachers.Add(str);
                        countTeacher++;
                    }
                    return true;
                }
                catch
                {
                    MessageBox.Show("Не удалось считать файл: Преподаватели.txt", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }
        private bool ReadFileFromSubjects()
        {
            // Same as the teacher reader: each line becomes one subject and adds one to
            // countSubject.
            if (!File.Exists("Предметы.txt"))
            {
                MessageBox.Show("Не удалось считать файл: Предметы.txt", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            using (StreamReader sr = new StreamReader("Предметы.txt"))
            {
                try
                {
                    Subjects.Clear();
                    while (!sr.EndOfStream)
                    {
                        string str = sr.ReadLine();
                        Subjects.Add(str);
                        countSubject++;
                    }
                    return true;
                }
                catch
                {
                    MessageBox.Show("Не удалось считать файл: Предметы.txt", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
        }
        private bool ExistAllFiles()
        {
            // The && stops at the first failed read, so a missing teacher file leaves the subject
            // file unread and both counts at 0.
            if( ReadFileFromTeachers() && ReadFileFromSubjects() && countSubject == countTeacher )
                return true;

            // Example: 4 teachers and 3 subjects give this message; it can also follow a read
            // error when only one of the files was read.
            if (countSubject != countTeacher)
                MessageBox.Show("Количество предметов не совпадает\nс количество преподавателей", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }

        public List<string> GetStudents()
        {
            // Returns the list itself, not a copy, so changes made by the caller reach this form's
            // Students.
            return Students;
        }

        private void OpenChart_Click(object sender, EventArgs e)
        {
            // With no records there is nothing to plot, so the form keeps its width.
            if (Pages.Count == 0) return;

            // The chart is drawn before the form widens, so it is up to date when it appears.
            if (Width == startWidth)
            {
                DrawChart();
                Width = secondWidth;
                OpenChart.Text = "<<";
            }
            else
            {
                Width = startWidth;
                OpenChart.Text = ">>";
            }
        }
        private void AttendanceShow_Click(object sender, EventArgs e)
        {
            // The Attendance dialog gets the live Students and Pages lists rather than copies.
            Attendance attendance = new Attendance(Students, Pages, this);
            attendance.ShowDialog();
        }

        public void DrawChart()
        {
            // max starts at 0 and min at the first record's count, so min isn't stuck at 0. With
            // no records, the labels show min 15, max 0 and average 0.
            int max = 0;
            int min = Pages.Count > 0 ? Pages[0].GetCount() : 15;
            double average = 0;

            ChartAttendance.Series[0].Points.Clear();
            for(int i = 0; i < Pages.Count; i++)
            {
                int count = Pages[i].GetCount();
                if (count > max)
                    max = count;

                if (count < min)
                    min = count;

                average += count;

                // Points are numbered from 1 in list order. Example: counts 3, 5, 4 give points
                // (1,3), (2,5), (3,4), with max 5, min 3 and average 12 / 3 = 4.
                ChartAttendance.Series[0].Points.AddXY(i + 1, count);
            }
            // This guard prevents a 0 / 0 division when there are no records.
            if (Pages.Count > 0)
                average /= Pages.Count;

            // Example: counts 3, 3, 4 give 10 / 3, which is shown as 3.333.
            AverageAmountCount.Text = Math.Round(average, 3).ToString();
            MaxAmountCount.Text = max.ToString();
            MinAmountCount.Text = min.ToString();
        }
    }
}
