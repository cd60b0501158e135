namespace IxdeLio
{
    partial class Attendance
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ComeBackClick = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.StudentsTable = new System.Windows.Forms.DataGridView();
            this.Student = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AttendanceCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnAttendanceCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StudentsTable)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ComeBackClick);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 20);
            this.panel1.TabIndex = 2;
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
            // panel3
            // 
            this.panel3.Controls.Add(this.StudentsTable);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(460, 461);
            this.panel3.TabIndex = 4;
            // 
            // StudentsTable
            // 
            this.StudentsTable.AllowUserToAddRows = false;
            this.StudentsTable.AllowUserToDeleteRows = false;
            this.StudentsTable.AllowUserToResizeColumns = false;
            this.StudentsTable.AllowUserToResizeRows = false;
            this.StudentsTable.BackgroundColor = System.Drawing.Color.White;
            this.StudentsTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.StudentsTable.ColumnHeadersDefaultCellStyle = headerStyle;
            this.StudentsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StudentsTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Student,
            this.AttendanceCount,
            this.UnAttendanceCount});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.StudentsTable.DefaultCellStyle = cellStyle;
            this.StudentsTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StudentsTable.Location = new System.Drawing.Point(0, 0);
            this.StudentsTable.Name = "StudentsTable";
            this.StudentsTable.RowHeadersVisible = false;
            this.StudentsTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.StudentsTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.StudentsTable.Size = new System.Drawing.Size(460, 461);
            this.StudentsTable.TabIndex = 1;
            this.StudentsTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.StudentsTable_CellDoubleClick);
            // 
            // Student
            // 
            this.Student.HeaderText = "Студент";
            this.Student.Name = "Student";
            this.Student.ReadOnly = true;
            this.Student.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Student.Width = 200;
            // 
            // AttendanceCount
            // 
            this.AttendanceCount.HeaderText = "Присутствовал";
            this.AttendanceCount.Name = "AttendanceCount";
            this.AttendanceCount.ReadOnly = true;
            this.AttendanceCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AttendanceCount.Width = 130;
            // 
            // UnAttendanceCount
            // 
            this.UnAttendanceCount.HeaderText = "Отсутствовал";
            this.UnAttendanceCount.Name = "UnAttendanceCount";
            this.UnAttendanceCount.ReadOnly = true;
            this.UnAttendanceCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnAttendanceCount.Width = 130;
            // 
            // Attendance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(460, 481);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "Attendance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Посещаемость";
            this.Load += new System.EventHandler(this.Attendance_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StudentsTable)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label ComeBackClick;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView StudentsTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Student;
        private System.Windows.Forms.DataGridViewTextBoxColumn AttendanceCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnAttendanceCount;
    }
}
