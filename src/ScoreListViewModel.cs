/*
 * Holds the student list shown by the window and swaps it for a passed-only list whenever IsPassed
 * changes. The model subscribes to its own PropertyChanged event. Setting IsPassed raises that
 * event, ModelPropertyChanged reloads from StudentService, and assigning the new StudentList
 * raises a second change that bindings pick up.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WpfApplication7
{
    public class ScoreListViewModel : INotifyPropertyChanged
    {
        public ScoreListViewModel()
        {
            StudentList = new ObservableCollection<Student>(StudentService.RetrieveStudentList());
            // The handler is hooked after StudentList is first assigned, so that first assignment
            // triggers no reload.
            PropertyChanged += new PropertyChangedEventHandler(ModelPropertyChanged);
        }

        private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsPassed":
                    // False loads every student, true loads only the passed ones.
                    List<Student> students = IsPassed == false ? StudentService.RetrieveStudentList() : StudentService.RetrievePassedStudentList();
                    StudentList = new ObservableCollection<Student>(students);
                    break;
            }
        }

        private ScoreListView _view;
        public ScoreListView View { get { return _view; } set { _view = value; } }

        private bool isPassed = false;
        public bool IsPassed
        {
            get { return isPassed; }
            set
            {
                // Skipping equal values avoids raising the event, and so avoids a needless reload.
                if (isPassed != value)
                {
                    isPassed = value;
                    OnPropertyChanged("IsPassed");
                }
            }
        }

        private ObservableCollection<Student> studentList;
        public ObservableCollection<Student> StudentList { 
            get { return studentList; } 
            set
            {
                // This compares references, so any new collection raises the event even when its
                // contents are the same.
                if (studentList != value)
                {
                    studentList = value;
                    OnPropertyChanged("StudentList");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
