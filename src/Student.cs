/*
 * Plain record of one student's id, name and score.
 */
using System.Windows;

namespace WpfApplication7
{
    public class Student
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int Score { get; set; }
    }
}
