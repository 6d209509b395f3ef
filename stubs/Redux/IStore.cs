// A small stand-in for the Redux.NET library, written for this program, with only the members the program uses.

using System;

namespace Redux
{
    /// <summary>
    /// Holds a state, changes it through dispatched actions and publishes every new state to its observers.
    /// </summary>
    public interface IStore<TState> : IObservable<TState>
    {
        /// <summary>
        /// Sends an action through the middlewares to the reducer.
        /// </summary>
        IAction Dispatch(IAction action);

        /// <summary>
        /// Returns the current state.
        /// </summary>
        TState GetState();
    }
}
