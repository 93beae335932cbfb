/*
 * Supplies no background brush, so the container window uses its default.
 */
namespace DordeTor.Windows {
    using System.Windows.Media;

    public class DefaultScreenBackground : IScreenBackground {
        public Brush Get() => null;
    }
}
