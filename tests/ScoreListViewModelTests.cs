/*
 * Checks ScoreListViewModel against the students file: that the startup page is compiled in, that
 * the full list comes in file order, that the passed-only filter can be switched on and back off,
 * and that setting IsPassed to its current value raises no change.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Resources;
using WpfApplication7;
using Xunit;

public class ScoreListViewModelTests
{
    [Fact]
    public void StartupPageIsCompiledIntoTheProgram()
    {
        // WPF pages compile to BAML entries, stored under lowercased names in the assembly's
        // g.resources stream.
        using (ResourceReader reader = new ResourceReader(typeof(Student).Assembly.GetManifestResourceStream("WpfApplication7.g.resources")))
        {
            List<string> keys = new List<string>();
            foreach (DictionaryEntry entry in reader) keys.Add((string)entry.Key);
            Assert.Contains("scorelistview.baml", keys);
        }
    }

    [Fact]
    public void StudentListHoldsTheFileStudentsInOrder()
    {
        ScoreListViewModel model = new ScoreListViewModel();

        Assert.Equal(new[] { "1 Ann 85", "2 Bob 59", "3 Carl 60", "4 Dora 42", "5 Eve 97" },
            model.StudentList.Select(s => s.UserId + " " + s.UserName + " " + s.Score));
    }

    [Fact]
    public void PassedOnlyKeepsScoresOfSixtyAndUpThenBringsAllBack()
    {
        ScoreListViewModel model = new ScoreListViewModel();

        model.IsPassed = true;
        // Bob's 59 is dropped and Carl's 60 is kept, so the pass mark is inclusive.
        Assert.Equal(new[] { 1, 3, 5 }, model.StudentList.Select(s => s.UserId));

        model.IsPassed = false;
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, model.StudentList.Select(s => s.UserId));
    }

    [Fact]
    public void SettingIsPassedToItsOwnValueKeepsTheList()
    {
        ScoreListViewModel model = new ScoreListViewModel();
        ObservableCollection<Student> list = model.StudentList;
        List<string> changed = new List<string>();
        model.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

        // IsPassed starts false, so this assignment changes nothing: the list must stay the same
        // instance and no PropertyChanged may fire.
        model.IsPassed = false;

        Assert.Empty(changed);
        Assert.Same(list, model.StudentList);
    }
}
