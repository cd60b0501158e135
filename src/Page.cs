using System;

namespace IxdeLio
{
    /// <summary>
    /// One class session: its subject, teachers, date, a presence mark per student and how many
    /// were present.
    /// </summary>
    public class Page
    {
        string Subject;
        string Teacher;
        DateTime Date;
        bool[] Check;
        int Count;

        public Page(int studentsCount)
            : this("", "", DateTime.Now, new bool[studentsCount], 0, studentsCount)
        {
        }

        public Page(string subject, string teacher, DateTime date, bool[] check, int count, int studentsCount)
        {
            Subject = subject;
            Teacher = teacher;
            Date = date;
            // The marks are copied into an array of the current student count, so a session saved
            // with another number of students still has one mark per student.
            Check = new bool[studentsCount];
            Array.Copy(check, Check, Math.Min(check.Length, studentsCount));
            Count = count;
        }

        public void SetPage(string subject, string teacher, DateTime date, bool[] check, int count)
        {
            Subject = subject;
            Teacher = teacher;
            Date = date;
            Check = check;
            Count = count;
        }

        public string GetSubject()
        {
            return Subject;
        }

        public string GetTeacher()
        {
            return Teacher;
        }

        public DateTime GetDate()
        {
            return Date;
        }

        public bool[] GetCheck()
        {
            return Check;
        }

        public int GetCount()
        {
            return Count;
        }
    }
}
