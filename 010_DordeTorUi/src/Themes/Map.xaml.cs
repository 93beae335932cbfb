using System.Windows;

namespace DordeTor.Ui.Themes
{
    public partial class Map : ResourceDictionary
    {
    }
}
