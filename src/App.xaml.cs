/*
 * Entry point: Main creates the App, sets its startup window to ScoreListView.xaml, then runs the
 * message loop.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication7
{
    public class App : Application
    {
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("ScoreListView.xaml", System.UriKind.Relative);
        }

        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static void Main()
        {
            App app = new App();
            // StartupUri must be set before Run, because Run opens that window.
            app.InitializeComponent();
            app.Run();
        }
    }
}
