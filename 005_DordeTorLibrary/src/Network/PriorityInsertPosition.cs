/*
 * Where a reprioritized resource goes; Front is 0 and is also the default for Reprioritize.
 */
namespace DordeTor.Library.Network {
    public enum PriorityInsertPosition {
        Front,
        End
    }
}
