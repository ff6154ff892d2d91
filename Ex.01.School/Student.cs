/*
 * Validates a student's name and number through property setters: the name is checked once in the
 * constructor and cannot change afterwards, while Number can be set later, as with an object
 * initializer.
 */
namespace Ex._01.School
{
    using System;

    /// <summary>
    /// A student with a name that is neither null nor empty and a Number from 10000 to 99999
    /// inclusive.
    /// </summary>
    public class Student
    {
        private const int MinNumber = 10000;
        private const int MaxNumber = 99999;

        private string name;
        private int number;

        public Student(string name)
        {
            this.Name = name;
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            private set
            {
                // A null or empty name throws here, so the constructor produces no Student.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("The name of a student cannot be null or empty.");
                }

                this.name = value;
            }
        }

        public int Number
        {
            get
            {
                return this.number;
            }

            set
            {
                // Both bounds are inclusive: 10000 and 99999 pass, 9999 and 100000 throw, and a
                // rejected value leaves the old one in place.
                if (value < MinNumber || value > MaxNumber)
                {
                    throw new ArgumentException(
                        string.Format("The number of a student must be from {0} to {1}.", MinNumber, MaxNumber));
                }

                this.number = value;
            }
        }
    }
}
