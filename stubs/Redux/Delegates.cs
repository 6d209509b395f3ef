// A small stand-in for the Redux.NET library, written for this program, with only the members the program uses.

using System;

namespace Redux
{
    /// <summary>
    /// Computes the next state from the current state and an action.
    /// </summary>
    public delegate TState Reducer<TState>(TState previousState, IAction action);

    /// <summary>
    /// Takes an action on its way to the reducer and returns it.
    /// </summary>
    public delegate IAction Dispatcher(IAction action);

    /// <summary>
    /// Given the store, returns a function that wraps the next dispatcher in the chain.
    /// </summary>
    public delegate Func<Dispatcher, Dispatcher> Middleware<TState>(IStore<TState> store);
}
