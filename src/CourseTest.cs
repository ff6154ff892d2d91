/*
 * Unit tests for Course, each building a fresh Course so no state is shared between them. They
 * check that a new course starts with a non-null student list, that adding stores the student, and
 * that a 31st addition throws IndexOutOfRangeException. They also check that deleting a present
 * student removes it, while deleting an absent one throws ArgumentException.
 */
namespace SchoolTests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Microsoft.VisualStudio.TestTools.UnitTesting;

    using Ex._01.School;

    [TestClass]
    public class CourseTest
    {
        [TestMethod]
        public void CourseConstructorTest()
        {
            List<Student> expStudents = null;
            List<Student> actStudents = null;
            Course course = new Course();
            actStudents = course.Students;
            // Comparing against null only proves the constructor created Students; it says nothing
            // about whether the list is empty.
            Assert.AreNotEqual(expStudents, actStudents);
        }

        [TestMethod]
        public void AddStudentTest_WhenStudentsInCourseAreLessThan30()
        {
            var course = new Course();
            var student = new Student("Pesho");
            bool expResult = true;

            course.AddStudent(student);

            bool actResult = course.Students.Contains(student);

            Assert.AreEqual(expResult, actResult);
        }

        [TestMethod]
        [ExpectedException(typeof(IndexOutOfRangeException))]
        public void AddStudentTest_WhenStudentsInCourseAreMoreThan30()
        {
            var course = new Course();
            // Thirty additions reach the limit, so the next AddStudent is the one expected to
            // throw.
            for (int i = 0; i < 30; i++)
            {
                var tStudent = new Student("Pesho" + i);
                course.AddStudent(tStudent);
            }

            var student = new Student("Pesho");
            course.AddStudent(student);
        }

        [TestMethod]
        [ExpectedException(typeof(ArgumentException))]
        public void DeleteStudentTest_WhenCourseHasNoStudent_ExpectedException()
        {
            var course = new Course();
            var student = new Student("Pesho");

            course.DeleteStudent(student);
        }

        [TestMethod]
        public void DeleteStudentTest_WhenCourseContainThisStudent()
        {
            var course = new Course();
            var student = new Student("Pesho");
            course.AddStudent(student);
            bool resultBefore = course.Students.Contains(student);

            course.DeleteStudent(student);
            bool resultAfter = course.Students.Contains(student);

            // resultBefore is true after the add, so the two values differing means the student is
            // gone after DeleteStudent.
            Assert.AreNotEqual(resultAfter, resultBefore);
        }
    }
}
