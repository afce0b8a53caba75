using System.Windows;

namespace JallaTia
{
    public partial class App : Application
    {
    }
}
