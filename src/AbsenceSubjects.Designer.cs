namespace IxdeLio
{
    partial class AbsenceSubjects
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.StudentName = new System.Windows.Forms.Label();
            this.ComeBackClick = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UnAttendanceCountText = new System.Windows.Forms.Label();
            this.UnAttendanceCount = new System.Windows.Forms.Label();
            this.SubjectCountText = new System.Windows.Forms.Label();
            this.SubjectCount = new System.Windows.Forms.Label();
            this.AttendanceCountText = new System.Windows.Forms.Label();
            this.AttendanceCount = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.AllPagesTable = new System.Windows.Forms.DataGridView();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Presence = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllPagesTable)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.StudentName);
            this.panel1.Controls.Add(this.ComeBackClick);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(565, 20);
            this.panel1.TabIndex = 2;
            // 
            // StudentName
            // 
            this.StudentName.AutoSize = true;
            this.StudentName.Location = new System.Drawing.Point(28, 3);
            this.StudentName.Name = "StudentName";
            this.StudentName.Size = new System.Drawing.Size(35, 13);
            this.StudentName.TabIndex = 10;
            this.StudentName.Text = "label1";
            // 
            // ComeBackClick
            // 
            this.ComeBackClick.AutoSize = true;
            this.ComeBackClick.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ComeBackClick.Location = new System.Drawing.Point(3, 3);
            this.ComeBackClick.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.ComeBackClick.Name = "ComeBackClick";
            this.ComeBackClick.Size = new System.Drawing.Size(19, 13);
            this.ComeBackClick.TabIndex = 9;
            this.ComeBackClick.Text = "<<";
            this.ComeBackClick.Click += new System.EventHandler(this.ComeBackClick_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.UnAttendanceCountText);
            this.panel2.Controls.Add(this.UnAttendanceCount);
            this.panel2.Controls.Add(this.SubjectCountText);
            this.panel2.Controls.Add(this.SubjectCount);
            this.panel2.Controls.Add(this.AttendanceCountText);
            this.panel2.Controls.Add(this.AttendanceCount);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(565, 26);
            this.panel2.TabIndex = 3;
            // 
            // UnAttendanceCountText
            // 
            this.UnAttendanceCountText.AutoSize = true;
            this.UnAttendanceCountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.UnAttendanceCountText.Location = new System.Drawing.Point(181, 3);
            this.UnAttendanceCountText.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.UnAttendanceCountText.Name = "UnAttendanceCountText";
            this.UnAttendanceCountText.Size = new System.Drawing.Size(125, 20);
            this.UnAttendanceCountText.TabIndex = 13;
            this.UnAttendanceCountText.Text = "Отсутствовал :";
            // 
            // UnAttendanceCount
            // 
            this.UnAttendanceCount.AutoSize = true;
            this.UnAttendanceCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.UnAttendanceCount.Location = new System.Drawing.Point(308, 3);
            this.UnAttendanceCount.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.UnAttendanceCount.Name = "UnAttendanceCount";
            this.UnAttendanceCount.Size = new System.Drawing.Size(19, 20);
            this.UnAttendanceCount.TabIndex = 14;
            this.UnAttendanceCount.Text = "--";
            // 
            // SubjectCountText
            // 
            this.SubjectCountText.AutoSize = true;
            this.SubjectCountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.SubjectCountText.Location = new System.Drawing.Point(372, 3);
            this.SubjectCountText.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.SubjectCountText.Name = "SubjectCountText";
            this.SubjectCountText.Size = new System.Drawing.Size(86, 20);
            this.SubjectCountText.TabIndex = 11;
            this.SubjectCountText.Text = "Пар было:";
            // 
            // SubjectCount
            // 
            this.SubjectCount.AutoSize = true;
            this.SubjectCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.SubjectCount.Location = new System.Drawing.Point(460, 3);
            this.SubjectCount.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.SubjectCount.Name = "SubjectCount";
            this.SubjectCount.Size = new System.Drawing.Size(19, 20);
            this.SubjectCount.TabIndex = 12;
            this.SubjectCount.Text = "--";
            // 
            // AttendanceCountText
            // 
            this.AttendanceCountText.AutoSize = true;
            this.AttendanceCountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.AttendanceCountText.Location = new System.Drawing.Point(3, 3);
            this.AttendanceCountText.Margin = new System.Windows.Forms.Padding(3, 0, 1, 0);
            this.AttendanceCountText.Name = "AttendanceCountText";
            this.AttendanceCountText.Size = new System.Drawing.Size(134, 20);
            this.AttendanceCountText.TabIndex = 9;
            this.AttendanceCountText.Text = "Присутствовал :";
            // 
            // AttendanceCount
            // 
            this.AttendanceCount.AutoSize = true;
            this.AttendanceCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.AttendanceCount.Location = new System.Drawing.Point(139, 3);
            this.AttendanceCount.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.AttendanceCount.Name = "AttendanceCount";
            this.AttendanceCount.Size = new System.Drawing.Size(19, 20);
            this.AttendanceCount.TabIndex = 10;
            this.AttendanceCount.Text = "--";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.AllPagesTable);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(565, 435);
            this.panel3.TabIndex = 4;
            // 
            // AllPagesTable
            // 
            this.AllPagesTable.AllowUserToAddRows = false;
            this.AllPagesTable.AllowUserToDeleteRows = false;
            this.AllPagesTable.AllowUserToResizeColumns = false;
            this.AllPagesTable.AllowUserToResizeRows = false;
            this.AllPagesTable.BackgroundColor = System.Drawing.Color.White;
            this.AllPagesTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AllPagesTable.ColumnHeadersDefaultCellStyle = headerStyle;
            this.AllPagesTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AllPagesTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Subject,
            this.Date,
            this.Presence});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AllPagesTable.DefaultCellStyle = cellStyle;
            this.AllPagesTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllPagesTable.Location = new System.Drawing.Point(0, 0);
            this.AllPagesTable.Name = "AllPagesTable";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AllPagesTable.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.AllPagesTable.RowHeadersVisible = false;
            this.AllPagesTable.RowHeadersWidth = 10;
            rowsStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowsStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            rowsStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.AllPagesTable.RowsDefaultCellStyle = rowsStyle;
            this.AllPagesTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AllPagesTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AllPagesTable.Size = new System.Drawing.Size(565, 435);
            this.AllPagesTable.TabIndex = 1;
            // 
            // Subject
            // 
            this.Subject.HeaderText = "Предмет";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            this.Subject.Width = 320;
            // 
            // Date
            // 
            this.Date.HeaderText = "Дата";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 105;
            // 
            // Presence
            // 
            this.Presence.HeaderText = "Присутствие";
            this.Presence.Name = "Presence";
            this.Presence.ReadOnly = true;
            this.Presence.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Presence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Presence.Width = 130;
            // 
            // AbsenceSubjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(565, 481);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "AbsenceSubjects";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AbsenceSubjects";
            this.Load += new System.EventHandler(this.AbsenceSubjects_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AllPagesTable)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label SubjectCountText;
        private System.Windows.Forms.Label SubjectCount;
        private System.Windows.Forms.Label AttendanceCountText;
        private System.Windows.Forms.Label AttendanceCount;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView AllPagesTable;
        private System.Windows.Forms.Label ComeBackClick;
        private System.Windows.Forms.Label UnAttendanceCountText;
        private System.Windows.Forms.Label UnAttendanceCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Presence;
        private System.Windows.Forms.Label StudentName;
    }
}
