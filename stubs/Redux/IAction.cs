// A small stand-in for the Redux.NET library, written for this program, with only the members the program uses.

namespace Redux
{
    /// <summary>
    /// Marks a message that is dispatched to a store and handed to its reducer.
    /// </summary>
    public interface IAction
    {
    }
}
