/*
 * Holds an ordered student list capped at MaxStudents; AddStudent checks the count before
 * inserting and DeleteStudent throws when no entry matches.
 */
namespace Ex._01.School
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A course that holds up to 30 students.
    /// </summary>
    public class Course
    {
        private const int MaxStudents = 30;

        public Course()
        {
            this.Students = new List<Student>();
        }

        public List<Student> Students { get; private set; }

        public void AddStudent(Student student)
        {
            // At 30 students the 31st add throws and the list stays unchanged.
            if (this.Students.Count >= MaxStudents)
            {
                throw new IndexOutOfRangeException(
                    string.Format("A course cannot hold more than {0} students.", MaxStudents));
            }

            this.Students.Add(student);
        }

        public void DeleteStudent(Student student)
        {
            // Remove drops only the first match, so a student added twice stays in once.
            if (!this.Students.Remove(student))
            {
                throw new ArgumentException("The student is not in this course.");
            }
        }
    }
}
