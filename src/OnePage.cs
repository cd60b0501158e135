/*
 * Marks attendance for one subject session: students come from AllPages, and an existing Page, if
 * given, fills in the subject, date, stored count and per-student marks. Each student's presence
 * is kept only as the background colour of their grid cell. Clicks toggle that colour,
 * current-cell changes recount it, and closing reads it back into a bool array. On close, the
 * subject, the '/'-joined teachers, the date, the flags and the count go to all.Save. Picking a
 * subject fills the teacher list from the Teachers entry at the same index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxdeLio
{
    public class OnePage : Form
    {
        private AllPages all;
        private Page page;
        private string[] Students;
        /// <summary>
        /// Parallel to Teachers: the subject at ListSubjects index i selects Teachers[i].
        /// </summary>
        private string[] Subjects;
        private string[] Teachers;
        private bool TypeBool = false;
        private DateTimePicker DateSubject;
        private DataGridView StudentsTable;
        private ComboBox ListSubjects;
        private Label StudentCount;
        private Button ComeBack;
        private ListBox ListTeachers;
        private Label StudentCountText;
        private Panel panel4;
        private DataGridViewTextBoxColumn Student;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private Color ForeCellsColorTrue = Color.Black;
        private Color ForeCellsColorFalse = Color.Black;
        /// <summary>
        /// StudentTrue is the presence marker compared in ReturnCount, the click toggle and
        /// FormClosing, so it must stay distinct from StudentFalse.
        /// </summary>
        private Color StudentTrue = Color.LightGreen;
        private Color StudentFalse = Color.White;
        private IContainer components = null;

        /// <summary>
        /// A null _page opens a new session: the first subject, a zero count, no student marked and
        /// the current time.
        /// </summary>
        public OnePage(Page _page, AllPages _all, string[] _Subjects, string[] _Teachers)
        {
            InitializeComponent();
            page = _page;
            all = _all;
            Subjects = _Subjects;
            Teachers = _Teachers;
        }

        private void OnePage_Load(object sender, EventArgs e)
        {
            List<string> StudentsList = all.GetStudents();

            Students = new string[StudentsList.Count];
            for (int i = 0; i < StudentsList.Count; i++)
            {
                Students[i] = StudentsList[i];
            }

            // Defaults for a null page; a new bool array starts all false.
            string SubjectWriteData = Subjects[0];
            int StudentsCount = 0;
            bool[] CheckStudents = new bool[Students.Length];
            DateTime WriteDate = DateTime.Now;

            if (page != null)
            {
                SubjectWriteData = page.GetSubject();
                StudentsCount = page.GetCount();
                CheckStudents = page.GetCheck();
                WriteDate = page.GetDate();
            }

            // Replaced by WriteDate further down, once the lists are filled.
            DateSubject.Value = DateTime.Now;

            for (int i = 0; i < Subjects.Length; i++)
            {
                ListSubjects.Items.Add(Subjects[i]);
            }

            if (page != null)
                SubjectWriteData = page.GetSubject();

            // Setting Text on a DropDownList combo selects the matching item, which raises
            // SelectedIndexChanged and fills ListTeachers.
            ListSubjects.Text = SubjectWriteData;
            ListTeachers.Text = "";

            StudentsTable.Rows.Clear();
            for (int i = 0; i < Students.Length; i++)
            {
                StudentsTable.Rows.Add(Students[i]);

                // Row headers show 1-based numbers, so the first student is "1".
                StudentsTable.Rows[i].HeaderCell.Value = (i + 1).ToString();

                // CheckStudents is indexed by student position, matching the row order added here.
                if (CheckStudents[i])
                {
                    StudentsTable.Rows[i].Cells[0].Style.BackColor = StudentTrue;
                    StudentsTable.Rows[i].Cells[0].Style.ForeColor = ForeCellsColorTrue;
                }
                else
                {
                    StudentsTable.Rows[i].Cells[0].Style.BackColor = StudentFalse;
                    StudentsTable.Rows[i].Cells[0].Style.ForeColor = ForeCellsColorFalse;
                }
            }

            // Shows the stored count, not a recount; ReturnCount replaces it on the next
            // current-cell change.
            StudentCount.Text = StudentsCount.ToString();

            DateSubject.Value = WriteDate;

            StudentsTable.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            // With more than 20 students the form keeps its designer height and the grid scrolls.
            if (Students.Length > 20)
                return;

            // Fits the form to every row; for example, a 25-pixel header and 22-pixel rows with 10
            // students give 32 + 68 + 25 + 220 + 39 = 384.
            int h = panel1.Height + panel2.Height + StudentsTable.ColumnHeadersHeight + Students.Length * StudentsTable.RowTemplate.Height + 39;
            this.Height = h;

            // Starts with no current cell, so the first click on a row changes the current cell.
            StudentsTable.CurrentCell = null;
        }

        /// <summary>
        /// Counts rows whose cell background equals StudentTrue.
        /// </summary>
        private int ReturnCount()
        {
            int count = 0;

            for (int i = 0; i < StudentsTable.Rows.Count; i++)
            {
                // Presence is read back from the cell colour itself.
                if (StudentsTable.Rows[i].Cells[0].Style.BackColor == StudentTrue)
                    count++;
            }

            return count;
        }

        /// <summary>
        /// A mouse press sets CurrentCell and triggers a recount before this toggle runs. Clearing
        /// CurrentCell at the end raises CurrentCellChanged again, so the count then includes the
        /// toggle.
        /// </summary>
        private void StudentsTable_MouseUp(object sender, MouseEventArgs e)
        {
            // Null when the click lands outside a cell, for example on a header.
            if (StudentsTable.CurrentCell != null && StudentsTable.CurrentCell.ColumnIndex == 0)
            {
                if (StudentsTable.CurrentCell.Style.BackColor == StudentTrue)
                {
                    StudentsTable.CurrentRow.Cells[0].Style.BackColor = StudentFalse;
                    StudentsTable.CurrentRow.Cells[0].Style.ForeColor = ForeCellsColorFalse;
                }
                else
                {
                    StudentsTable.CurrentRow.Cells[0].Style.BackColor = StudentTrue;
                    StudentsTable.CurrentRow.Cells[0].Style.ForeColor = ForeCellsColorTrue;
                }
            }

            StudentsTable.CurrentCell = null;
        }

        private void StudentsTable_KeyDown(object sender, KeyEventArgs e)
        {
            // Masking with KeyCode drops modifiers, so Shift+Tab is suppressed as well; the
            // keyboard cannot move or toggle cells.
            switch (e.KeyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Right:
                case Keys.Space:
                case Keys.Down:
                case Keys.Left:
                case Keys.Tab:
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        break;
                    }
            }
        }

        private void StudentsTable_CurrentCellChanged(object sender, EventArgs e)
        {
            StudentCount.Text = ReturnCount().ToString();
        }

        private void ListSubjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = ListSubjects.SelectedIndex;

            // For example, "A/B" becomes two items, A and B; FormClosing joins them back with '/'.
            string[] teachersString = Teachers[index].Split('/');

            ListTeachers.Items.Clear();

            for (int i = 0; i < teachersString.Length; i++)
            {
                ListTeachers.Items.Add(teachersString[i]);
            }
        }

        private void ComeBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnePage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ListTeachers.Items.Count == 0)
            {
                ListSubjects.Text = "Анализ требований ПО (лекц)";
            }

            // Joins the items with '/', for example A and B become "A/B", matching the split on
            // load.
            string teachers = ListTeachers.Items[0].ToString();

            for (int i = 1; i < ListTeachers.Items.Count; i++)
            {
                teachers = teachers + "/" + ListTeachers.Items[i].ToString();
            }

            // Row i holds Students[i], so the flags line up with the order from GetStudents.
            bool[] check = new bool[Students.Length];

            for (int i = 0; i < Students.Length; i++)
            {
                if (StudentsTable.Rows[i].Cells[0].Style.BackColor == StudentTrue)
                    check[i] = true;
            }

            // The count is parsed from the label, which holds the stored count or the last
            // ReturnCount result.
            all.Save(ListSubjects.Text, teachers, DateSubject.Value, check, int.Parse(StudentCount.Text));
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DateSubject = new DateTimePicker();
            StudentsTable = new DataGridView();
            ListSubjects = new ComboBox();
            StudentCount = new Label();
            ComeBack = new Button();
            ListTeachers = new ListBox();
            StudentCountText = new Label();
            panel4 = new Panel();
            panel3 = new Panel();
            panel2 = new Panel();
            panel1 = new Panel();
            Student = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)StudentsTable).BeginInit();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();

            DateSubject.Font = new Font("Microsoft Sans Serif", 12F);
            DateSubject.Location = new Point(316, 3);
            DateSubject.Margin = new Padding(0, 3, 3, 3);
            DateSubject.Name = "DateSubject";
            DateSubject.Size = new Size(191, 26);
            DateSubject.TabIndex = 0;

            StudentsTable.AllowUserToAddRows = false;
            StudentsTable.AllowUserToDeleteRows = false;
            StudentsTable.AllowUserToResizeColumns = false;
            StudentsTable.AllowUserToResizeRows = false;
            StudentsTable.BackgroundColor = Color.White;
            StudentsTable.BorderStyle = BorderStyle.None;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 12F);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Control;
            columnHeadersStyle.SelectionForeColor = SystemColors.WindowText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            StudentsTable.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            StudentsTable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            StudentsTable.Columns.AddRange(new DataGridViewColumn[] { Student });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Microsoft Sans Serif", 12F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            StudentsTable.DefaultCellStyle = cellStyle;
            StudentsTable.Dock = DockStyle.Fill;
            StudentsTable.Location = new Point(0, 0);
            StudentsTable.Name = "StudentsTable";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 10F);
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Control;
            rowHeadersStyle.SelectionForeColor = SystemColors.WindowText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            StudentsTable.RowHeadersDefaultCellStyle = rowHeadersStyle;
            StudentsTable.RowHeadersWidth = 55;
            rowsStyle.ForeColor = SystemColors.WindowText;
            rowsStyle.SelectionBackColor = SystemColors.GradientActiveCaption;
            rowsStyle.SelectionForeColor = SystemColors.WindowText;
            StudentsTable.RowsDefaultCellStyle = rowsStyle;
            StudentsTable.Size = new Size(510, 358);
            StudentsTable.TabIndex = 6;
            StudentsTable.CurrentCellChanged += new EventHandler(StudentsTable_CurrentCellChanged);
            StudentsTable.KeyDown += new KeyEventHandler(StudentsTable_KeyDown);
            StudentsTable.MouseUp += new MouseEventHandler(StudentsTable_MouseUp);

            ListSubjects.BackColor = Color.White;
            ListSubjects.DropDownStyle = ComboBoxStyle.DropDownList;
            ListSubjects.DropDownWidth = 450;
            ListSubjects.FlatStyle = FlatStyle.Flat;
            ListSubjects.Font = new Font("Microsoft Sans Serif", 11F);
            ListSubjects.FormattingEnabled = true;
            ListSubjects.Location = new Point(3, 3);
            ListSubjects.Margin = new Padding(3, 3, 1, 3);
            ListSubjects.Name = "ListSubjects";
            ListSubjects.Size = new Size(312, 26);
            ListSubjects.TabIndex = 7;
            ListSubjects.SelectedIndexChanged += new EventHandler(ListSubjects_SelectedIndexChanged);

            StudentCount.AutoSize = true;
            StudentCount.Font = new Font("Microsoft Sans Serif", 12F);
            StudentCount.Location = new Point(66, 3);
            StudentCount.Margin = new Padding(1, 0, 3, 0);
            StudentCount.Name = "StudentCount";
            StudentCount.Size = new Size(19, 20);
            StudentCount.TabIndex = 4;
            StudentCount.Text = "--";

            ComeBack.BackColor = Color.White;
            ComeBack.FlatAppearance.BorderColor = Color.White;
            ComeBack.FlatAppearance.BorderSize = 0;
            ComeBack.FlatStyle = FlatStyle.Flat;
            ComeBack.Font = new Font("Microsoft Sans Serif", 10F);
            ComeBack.Location = new Point(3, 35);
            ComeBack.Name = "ComeBack";
            ComeBack.Size = new Size(35, 30);
            ComeBack.TabIndex = 11;
            ComeBack.Text = "All";
            ComeBack.UseVisualStyleBackColor = false;
            ComeBack.Click += new EventHandler(ComeBack_Click);

            ListTeachers.BorderStyle = BorderStyle.None;
            ListTeachers.Font = new Font("Microsoft Sans Serif", 12F);
            ListTeachers.FormattingEnabled = true;
            ListTeachers.ItemHeight = 20;
            ListTeachers.Location = new Point(320, 3);
            ListTeachers.Name = "ListTeachers";
            ListTeachers.Size = new Size(187, 60);
            ListTeachers.TabIndex = 5;

            StudentCountText.AutoSize = true;
            StudentCountText.Font = new Font("Microsoft Sans Serif", 12F);
            StudentCountText.Location = new Point(3, 3);
            StudentCountText.Margin = new Padding(3, 0, 1, 0);
            StudentCountText.Name = "StudentCountText";
            StudentCountText.Size = new Size(61, 20);
            StudentCountText.TabIndex = 3;
            StudentCountText.Text = "Всего :";

            panel4.BackColor = Color.Silver;
            panel4.ForeColor = Color.Black;
            panel4.Location = new Point(317, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(1, 62);
            panel4.TabIndex = 12;

            panel3.Controls.Add(StudentsTable);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 32);
            panel3.Name = "panel3";
            panel3.Size = new Size(510, 358);
            panel3.TabIndex = 14;

            panel2.Controls.Add(StudentCountText);
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(StudentCount);
            panel2.Controls.Add(ComeBack);
            panel2.Controls.Add(ListTeachers);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 390);
            panel2.Name = "panel2";
            panel2.Size = new Size(510, 68);
            panel2.TabIndex = 13;

            panel1.Controls.Add(ListSubjects);
            panel1.Controls.Add(DateSubject);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(510, 32);
            panel1.TabIndex = 12;

            Student.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Student.HeaderText = "Студент";
            Student.Name = "Student";
            Student.ReadOnly = true;
            Student.Resizable = DataGridViewTriState.False;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.White;
            this.ClientSize = new Size(510, 458);
            this.Controls.Add(panel3);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.MaximizeBox = false;
            this.Name = "OnePage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Один предмет";
            this.FormClosing += new FormClosingEventHandler(OnePage_FormClosing);
            this.Load += new EventHandler(OnePage_Load);
            ((ISupportInitialize)StudentsTable).EndInit();
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
