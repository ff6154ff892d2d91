/*
 * Unit tests for Student's constructor and Number property, each on a new instance. A null or
 * empty name must throw ArgumentException, and a valid name comes back unchanged from Name. Number
 * accepts 15000 but rejects 0, -1, 9999 and 100000 with ArgumentException, so the cases bracket a
 * five-digit range from both sides.
 */
namespace SchoolTests
{
    using System;

    using Microsoft.VisualStudio.TestTools.UnitTesting;

    using Ex._01.School;

    [TestClass]
    public class StudentTest
    {
        [ExpectedException(typeof(ArgumentException))]
        [TestMethod]
        public void StudentConstructorTest_WithNameNull_ShouldThrowArgumentException()
        {
            // The created object is never used; only the exception from the constructor matters.
            Student student = new Student(null);
        }

        [ExpectedException(typeof(ArgumentException))]
        [TestMethod]
        public void StudentConstructorTest_WithNameEmptyString_ShouldThrowArgumentException()
        {
            Student student = new Student(string.Empty);
        }

        [TestMethod]
        public void StudentConstructorTest_WithNamePesho_ShouldReturnPesho()
        {
            string expectedName = "Pesho";
            string actualName = new Student("Pesho").Name;
            Assert.AreEqual(expectedName, actualName);
        }

        [TestMethod]
        public void NumberTest_WithNumber15000_ShouldReturn15000()
        {
            var student = new Student("Pesho");
            var expNumber = 15000;
            // Setting and then reading back checks that the setter stores the value unchanged.
            student.Number = expNumber;
            Assert.AreEqual(expNumber, student.Number);
        }

        [ExpectedException(typeof(ArgumentException))]
        [TestMethod]
        public void NumberTest_WithNumber0_ShouldReturnShouldThrowArgumentException()
        {
            var student = new Student("Pesho");
            var expNumber = 0;
            // The assertion after the set runs only if the setter accepts 0, and the test still
            // fails then because the expected ArgumentException never came.
            student.Number = expNumber;
            Assert.AreEqual(expNumber, student.Number);
        }
        
        [ExpectedException(typeof(ArgumentException))]
        [TestMethod]
        public void NumberTest_WithNumber9999_ShouldReturnShouldThrowArgumentException()
        {
            var student = new Student("Pesho");
            // 9999 is one below the smallest five-digit number, the lower edge just outside the
            // accepted values.
            var expNumber = 9999;
            student.Number = expNumber;
            Assert.AreEqual(expNumber, student.Number);
        }

        [ExpectedException(typeof(ArgumentException))]
        [TestMethod]
        public void NumberTest_WithNumberMinusOne_ShouldReturnShouldThrowArgumentException()
        {
            var student = new Student("Pesho");
            var expNumber = -1;
            student.Number = expNumber;
            Assert.AreEqual(expNumber, student.Number);
        }

        [TestMethod]
        [ExpectedException(typeof(ArgumentException))]
        public void NumberTest_WithNumber100000_ShouldReturnShouldThrowArgumentException()
        {
            var student = new Student("Pesho");
            // 100000 is one above the largest five-digit number, the upper edge just outside the
            // accepted values.
            var expNumber = 100000;
            student.Number = expNumber;
            Assert.AreEqual(expNumber, student.Number);
        }
    }
}
