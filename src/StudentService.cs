/*
 * Loads the student list from Students.xml in the program's base directory with XmlSerializer, and
 * filters it down to the students whose score reaches the pass mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace WpfApplication7
{
    public class StudentService
    {
        private const int PassScore = 60;

        public static List<Student> RetrieveStudentList()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<Student>));
            using (FileStream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Students.xml")))
            {
                return (List<Student>)serializer.Deserialize(stream);
            }
        }

        public static List<Student> RetrievePassedStudentList()
        {
            // Each call rereads the file, and a score of exactly 60 counts as passing.
            return RetrieveStudentList().FindAll(student => student.Score >= PassScore);
        }
    }
}
