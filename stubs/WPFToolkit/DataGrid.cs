// Stand-in for the WPF Toolkit's WPFToolkit.dll, which the registry here does not serve.
// Only the DataGrid that ScoreListView.xaml uses; the DataGrid of .NET Framework 4 does the work.
namespace Microsoft.Windows.Controls
{
    public class DataGrid : System.Windows.Controls.DataGrid
    {
    }
}
