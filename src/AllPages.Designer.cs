namespace IxdeLio
{
    partial class AllPages
    {
        System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AllPagesCount = new System.Windows.Forms.Label();
            this.AllPagesText = new System.Windows.Forms.Label();
            this.OpenChart = new System.Windows.Forms.Label();
            this.WarningText = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.InsertBefore = new System.Windows.Forms.Button();
            this.InsertNew = new System.Windows.Forms.Button();
            this.InsertAfter = new System.Windows.Forms.Button();
            this.DeleteThis = new System.Windows.Forms.Button();
            this.AllPagesTable = new System.Windows.Forms.DataGridView();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.MinAmountCount = new System.Windows.Forms.Label();
            this.MinAmountText = new System.Windows.Forms.Label();
            this.MaxAmountCount = new System.Windows.Forms.Label();
            this.MaxAmountText = new System.Windows.Forms.Label();
            this.AverageAmountCount = new System.Windows.Forms.Label();
            this.AverageAmountText = new System.Windows.Forms.Label();
            this.ChartAttendance = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.AttendanceShow = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllPagesTable)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartAttendance)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AllPagesCount);
            this.panel1.Controls.Add(this.AllPagesText);
            this.panel1.Controls.Add(this.OpenChart);
            this.panel1.Controls.Add(this.WarningText);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 20);
            this.panel1.TabIndex = 0;
            // 
            // AllPagesCount
            // 
            this.AllPagesCount.AutoSize = true;
            this.AllPagesCount.Location = new System.Drawing.Point(427, 3);
            this.AllPagesCount.Margin = new System.Windows.Forms.Padding(3);
            this.AllPagesCount.Name = "AllPagesCount";
            this.AllPagesCount.Size = new System.Drawing.Size(13, 13);
            this.AllPagesCount.TabIndex = 9;
            this.AllPagesCount.Text = "--";
            // 
            // AllPagesText
            // 
            this.AllPagesText.AutoSize = true;
            this.AllPagesText.Location = new System.Drawing.Point(360, 3);
            this.AllPagesText.Margin = new System.Windows.Forms.Padding(3);
            this.AllPagesText.Name = "AllPagesText";
            this.AllPagesText.Size = new System.Drawing.Size(61, 13);
            this.AllPagesText.TabIndex = 8;
            this.AllPagesText.Text = "Всего пар:";
            // 
            // OpenChart
            // 
            this.OpenChart.AutoSize = true;
            this.OpenChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.OpenChart.Location = new System.Drawing.Point(543, 3);
            this.OpenChart.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.OpenChart.Name = "OpenChart";
            this.OpenChart.Size = new System.Drawing.Size(19, 13);
            this.OpenChart.TabIndex = 7;
            this.OpenChart.Text = ">>";
            this.OpenChart.Click += new System.EventHandler(this.OpenChart_Click);
            // 
            // WarningText
            // 
            this.WarningText.AutoSize = true;
            this.WarningText.Location = new System.Drawing.Point(3, 3);
            this.WarningText.Margin = new System.Windows.Forms.Padding(3);
            this.WarningText.Name = "WarningText";
            this.WarningText.Size = new System.Drawing.Size(184, 13);
            this.WarningText.TabIndex = 0;
            this.WarningText.Text = "Я запрещаю вам осуждать дизайн";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.InsertBefore);
            this.panel2.Controls.Add(this.InsertNew);
            this.panel2.Controls.Add(this.InsertAfter);
            this.panel2.Controls.Add(this.DeleteThis);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 444);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(566, 37);
            this.panel2.TabIndex = 1;
            // 
            // InsertBefore
            // 
            this.InsertBefore.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.InsertBefore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InsertBefore.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.InsertBefore.Location = new System.Drawing.Point(3, 3);
            this.InsertBefore.Name = "InsertBefore";
            this.InsertBefore.Size = new System.Drawing.Size(70, 31);
            this.InsertBefore.TabIndex = 2;
            this.InsertBefore.Text = "Перед";
            this.InsertBefore.UseVisualStyleBackColor = true;
            this.InsertBefore.Click += new System.EventHandler(this.InsertBefore_Click);
            // 
            // InsertNew
            // 
            this.InsertNew.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.InsertNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InsertNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.InsertNew.Location = new System.Drawing.Point(533, 3);
            this.InsertNew.Name = "InsertNew";
            this.InsertNew.Size = new System.Drawing.Size(30, 31);
            this.InsertNew.TabIndex = 0;
            this.InsertNew.Text = "+";
            this.InsertNew.UseVisualStyleBackColor = true;
            this.InsertNew.Click += new System.EventHandler(this.InsertNew_Click);
            // 
            // InsertAfter
            // 
            this.InsertAfter.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.InsertAfter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InsertAfter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.InsertAfter.Location = new System.Drawing.Point(79, 3);
            this.InsertAfter.Name = "InsertAfter";
            this.InsertAfter.Size = new System.Drawing.Size(71, 31);
            this.InsertAfter.TabIndex = 3;
            this.InsertAfter.Text = "После";
            this.InsertAfter.UseVisualStyleBackColor = true;
            this.InsertAfter.Click += new System.EventHandler(this.InsertAfter_Click);
            // 
            // DeleteThis
            // 
            this.DeleteThis.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.DeleteThis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteThis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.DeleteThis.Location = new System.Drawing.Point(438, 3);
            this.DeleteThis.Name = "DeleteThis";
            this.DeleteThis.Size = new System.Drawing.Size(89, 31);
            this.DeleteThis.TabIndex = 1;
            this.DeleteThis.Text = "Удалить";
            this.DeleteThis.UseVisualStyleBackColor = true;
            this.DeleteThis.Click += new System.EventHandler(this.DeleteThis_Click);
            // 
            // AllPagesTable
            // 
            this.AllPagesTable.AllowUserToAddRows = false;
            this.AllPagesTable.AllowUserToDeleteRows = false;
            this.AllPagesTable.AllowUserToResizeColumns = false;
            this.AllPagesTable.AllowUserToResizeRows = false;
            this.AllPagesTable.BackgroundColor = System.Drawing.Color.White;
            this.AllPagesTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AllPagesTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.AllPagesTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AllPagesTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Subject,
            this.Date,
            this.Count});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.AllPagesTable.DefaultCellStyle = dataGridViewCellStyle4;
            this.AllPagesTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AllPagesTable.Location = new System.Drawing.Point(0, 0);
            this.AllPagesTable.Name = "AllPagesTable";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.AllPagesTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.AllPagesTable.RowHeadersVisible = false;
            this.AllPagesTable.RowHeadersWidth = 10;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.AllPagesTable.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.AllPagesTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AllPagesTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AllPagesTable.Size = new System.Drawing.Size(566, 424);
            this.AllPagesTable.TabIndex = 0;
            this.AllPagesTable.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AllPagesTable_CellDoubleClick);
            // 
            // Subject
            // 
            this.Subject.HeaderText = "Предмет";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            this.Subject.Width = 350;
            // 
            // Date
            // 
            this.Date.HeaderText = "Дата";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 128;
            // 
            // Count
            // 
            this.Count.HeaderText = "Всего";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 77;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.AllPagesTable);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 20);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(566, 424);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(566, 481);
            this.panel4.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.AttendanceShow);
            this.panel5.Controls.Add(this.MinAmountCount);
            this.panel5.Controls.Add(this.MinAmountText);
            this.panel5.Controls.Add(this.MaxAmountCount);
            this.panel5.Controls.Add(this.MaxAmountText);
            this.panel5.Controls.Add(this.AverageAmountCount);
            this.panel5.Controls.Add(this.AverageAmountText);
            this.panel5.Controls.Add(this.ChartAttendance);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(566, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(392, 481);
            this.panel5.TabIndex = 4;
            // 
            // MinAmountCount
            // 
            this.MinAmountCount.AutoSize = true;
            this.MinAmountCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.MinAmountCount.Location = new System.Drawing.Point(280, 339);
            this.MinAmountCount.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.MinAmountCount.Name = "MinAmountCount";
            this.MinAmountCount.Size = new System.Drawing.Size(18, 18);
            this.MinAmountCount.TabIndex = 6;
            this.MinAmountCount.Text = "--";
            // 
            // MinAmountText
            // 
            this.MinAmountText.AutoSize = true;
            this.MinAmountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.MinAmountText.Location = new System.Drawing.Point(6, 339);
            this.MinAmountText.Name = "MinAmountText";
            this.MinAmountText.Size = new System.Drawing.Size(271, 18);
            this.MinAmountText.TabIndex = 5;
            this.MinAmountText.Text = "Минимальное количество студентов:";
            // 
            // MaxAmountCount
            // 
            this.MaxAmountCount.AutoSize = true;
            this.MaxAmountCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.MaxAmountCount.Location = new System.Drawing.Point(280, 321);
            this.MaxAmountCount.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.MaxAmountCount.Name = "MaxAmountCount";
            this.MaxAmountCount.Size = new System.Drawing.Size(18, 18);
            this.MaxAmountCount.TabIndex = 4;
            this.MaxAmountCount.Text = "--";
            // 
            // MaxAmountText
            // 
            this.MaxAmountText.AutoSize = true;
            this.MaxAmountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.MaxAmountText.Location = new System.Drawing.Point(6, 321);
            this.MaxAmountText.Name = "MaxAmountText";
            this.MaxAmountText.Size = new System.Drawing.Size(279, 18);
            this.MaxAmountText.TabIndex = 3;
            this.MaxAmountText.Text = "Максимальное количество студентов:";
            // 
            // AverageAmountCount
            // 
            this.AverageAmountCount.AutoSize = true;
            this.AverageAmountCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.AverageAmountCount.Location = new System.Drawing.Point(280, 303);
            this.AverageAmountCount.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.AverageAmountCount.Name = "AverageAmountCount";
            this.AverageAmountCount.Size = new System.Drawing.Size(18, 18);
            this.AverageAmountCount.TabIndex = 2;
            this.AverageAmountCount.Text = "--";
            // 
            // AverageAmountText
            // 
            this.AverageAmountText.AutoSize = true;
            this.AverageAmountText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.AverageAmountText.Location = new System.Drawing.Point(6, 303);
            this.AverageAmountText.Name = "AverageAmountText";
            this.AverageAmountText.Size = new System.Drawing.Size(233, 18);
            this.AverageAmountText.TabIndex = 1;
            this.AverageAmountText.Text = "Среднее количество студентов:";
            // 
            // ChartAttendance
            // 
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.Name = "ChartArea1";
            this.ChartAttendance.ChartAreas.Add(chartArea1);
            this.ChartAttendance.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChartAttendance.Location = new System.Drawing.Point(0, 0);
            this.ChartAttendance.Name = "ChartAttendance";
            this.ChartAttendance.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SeaGreen;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.IsValueShownAsLabel = true;
            series1.IsVisibleInLegend = false;
            series1.MarkerColor = System.Drawing.Color.Red;
            series1.MarkerSize = 6;
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Triangle;
            series1.Name = "Series1";
            this.ChartAttendance.Series.Add(series1);
            this.ChartAttendance.Size = new System.Drawing.Size(392, 300);
            this.ChartAttendance.TabIndex = 0;
            this.ChartAttendance.Text = "chart1";
            // 
            // AttendanceShow
            // 
            this.AttendanceShow.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.AttendanceShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AttendanceShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.AttendanceShow.Location = new System.Drawing.Point(252, 447);
            this.AttendanceShow.Name = "AttendanceShow";
            this.AttendanceShow.Size = new System.Drawing.Size(137, 31);
            this.AttendanceShow.TabIndex = 9;
            this.AttendanceShow.Text = "Посещаемость";
            this.AttendanceShow.UseVisualStyleBackColor = true;
            this.AttendanceShow.Click += new System.EventHandler(this.AttendanceShow_Click);
            // 
            // AllPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(958, 481);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = false;
            this.Name = "AllPages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Все предметы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AllPages_FormClosing);
            this.Load += new System.EventHandler(this.AllPages_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AllPagesTable)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartAttendance)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label WarningText;
        private System.Windows.Forms.Button InsertNew;
        private System.Windows.Forms.Button DeleteThis;
        private System.Windows.Forms.Button InsertBefore;
        private System.Windows.Forms.Button InsertAfter;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.DataGridView AllPagesTable;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label MinAmountCount;
        private System.Windows.Forms.Label MinAmountText;
        private System.Windows.Forms.Label MaxAmountCount;
        private System.Windows.Forms.Label MaxAmountText;
        private System.Windows.Forms.Label AverageAmountCount;
        private System.Windows.Forms.Label AverageAmountText;
        private System.Windows.Forms.DataVisualization.Charting.Chart ChartAttendance;
        private System.Windows.Forms.Label OpenChart;
        private System.Windows.Forms.Label AllPagesCount;
        private System.Windows.Forms.Label AllPagesText;
        private System.Windows.Forms.Button AttendanceShow;
    }
}
