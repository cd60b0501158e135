using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program reads its files from the working folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxdeLio.Tests
{
    /// <summary>
    /// A temporary working folder holding the program's four data files, with the given sessions in
    /// Subjects.txt.
    /// </summary>
    sealed class DataFolder : IDisposable
    {
        public const string DefaultSubject = "Анализ требований ПО (лекц)";
        public static readonly string[] Students = { "Иванов Иван", "Петров Пётр", "Сидорова Анна" };
        readonly string previous = Environment.CurrentDirectory;
        readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DataFolder(params string[] sessions)
        {
            Directory.CreateDirectory(path);
            Environment.CurrentDirectory = path;
            File.WriteAllLines("Студенты.txt", Students);
            File.WriteAllLines("Предметы.txt", new[] { DefaultSubject, "Базы данных (лекц)" });
            File.WriteAllLines("Преподаватели.txt", new[] { "Орлов О.О.", "Волков В.В./Белова Б.Б." });
            File.WriteAllText("Subjects.txt", string.Concat(sessions) + "EndFile");
        }

        /// <summary>A session as WriteFile writes it; check holds one True/False per student.</summary>
        public static string Session(string subject, string teacher, DateTime date, string check, int count)
        {
            string n = Environment.NewLine;
            return n + subject + n + teacher + n + date.ToShortDateString() + n + check + n + count + n;
        }

        public static string Session(int count)
        {
            return Session(DefaultSubject, "Орлов О.О.", new DateTime(2026, 9, count), "True/False/True", count);
        }

        /// <summary>Closes the windows a test left open, before their saving can reach another folder.</summary>
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Environment.CurrentDirectory = previous;
            Directory.Delete(path, true);
        }
    }

    static class Ui
    {
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static AllPages Open()
        {
            AllPages form = new AllPages();
            form.Show();
            return form;
        }

        /// <summary>Raises a control's event as the user's action would, through its On... method.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Presses and releases the mouse on a row's first cell.</summary>
        public static void ClickCell(DataGridView grid, int row)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            Raise(grid, "OnMouseDown", e);
            Raise(grid, "OnMouseUp", e);
        }

        /// <summary>
        /// Answers the next form of the given type name that opens, from a timer that ticks inside
        /// the modal loop showing it.
        /// </summary>
        public static void WhenOpen(string typeName, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == typeName && form.Visible)
                    {
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Answers a message box with the button of the given text and returns its message.</summary>
        public static string Press(Form box, string buttonText)
        {
            Button pressed = null;
            foreach (Control control in box.Controls)
            {
                if (control is Button button && button.Text == buttonText)
                    pressed = button;
            }
            string message = Get<string>(box, "msgbox_text");
            pressed.PerformClick();
            return message;
        }
    }
}
