namespace SensorHub
{
    /// <summary>
    /// This class declares no members; all behaviour comes from the WPF Application base class.
    /// </summary>
    public partial class App : System.Windows.Application
    {
    }
}
