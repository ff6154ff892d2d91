/*
 * Builds a course, adds three students, removes one, prints the remaining roster, then shows an
 * empty name being refused.
 */
namespace Example
{
    using System;

    using Ex._01.School;

    public class Program
    {
        public static void Main()
        {
            var course = new Course();
            var pesho = new Student("Pesho") { Number = 10001 };
            var gosho = new Student("Gosho") { Number = 10002 };
            var maria = new Student("Maria") { Number = 10003 };
            course.AddStudent(pesho);
            course.AddStudent(gosho);
            course.AddStudent(maria);
            course.DeleteStudent(gosho);

            Console.WriteLine("Roster:");
            // Students keeps insertion order, so with Gosho removed this prints 10001 Pesho then
            // 10003 Maria.
            foreach (var student in course.Students)
            {
                Console.WriteLine("{0} {1}", student.Number, student.Name);
            }

            try
            {
                // The constructor throws before any object exists, so nothing is assigned.
                new Student(string.Empty);
            }
            catch (ArgumentException e)
            {
                Console.WriteLine("Refused: " + e.Message);
            }
        }
    }
}
