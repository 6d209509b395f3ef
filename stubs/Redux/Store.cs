// A small stand-in for the Redux.NET library, written for this program, with only the members the program uses.

using System;
using System.Collections.Generic;

namespace Redux
{
    /// <summary>
    /// A store: actions pass through the middlewares (the first one given is the outermost), the reducer
    /// computes the new state under a lock, and the new state is pushed at once, on the dispatching thread,
    /// to every observer. An observer may dispatch while it is notified (a dialog it opens, for example):
    /// that dispatch is reduced and pushed before the outer one goes on.
    /// </summary>
    public class Store<TState> : IStore<TState>
    {
        private readonly object _gate = new object();
        private readonly Reducer<TState> _reducer;
        private readonly Dispatcher _dispatcher;
        private readonly List<IObserver<TState>> _observers = new List<IObserver<TState>>();
        private TState _state;

        public Store(Reducer<TState> reducer, TState initialState, params Middleware<TState>[] middlewares)
        {
            _reducer = reducer ?? throw new ArgumentNullException(nameof(reducer));
            _state = initialState;

            Dispatcher dispatcher = Reduce;
            for (int i = middlewares.Length - 1; i >= 0; i--)
            {
                dispatcher = middlewares[i](this)(dispatcher);
            }
            _dispatcher = dispatcher;
        }

        public IAction Dispatch(IAction action)
        {
            return _dispatcher(action ?? throw new ArgumentNullException(nameof(action)));
        }

        public TState GetState()
        {
            lock (_gate)
            {
                return _state;
            }
        }

        public IDisposable Subscribe(IObserver<TState> observer)
        {
            TState state;
            lock (_gate)
            {
                _observers.Add(observer);
                state = _state;
            }
            observer.OnNext(state);
            return new Unsubscriber(this, observer);
        }

        private IAction Reduce(IAction action)
        {
            TState state;
            IObserver<TState>[] observers;
            lock (_gate)
            {
                _state = _reducer(_state, action);
                state = _state;
                observers = _observers.ToArray();
            }
            foreach (IObserver<TState> observer in observers)
            {
                observer.OnNext(state);
            }
            return action;
        }

        private sealed class Unsubscriber : IDisposable
        {
            private readonly Store<TState> _store;
            private readonly IObserver<TState> _observer;

            public Unsubscriber(Store<TState> store, IObserver<TState> observer)
            {
                _store = store;
                _observer = observer;
            }

            public void Dispose()
            {
                lock (_store._gate)
                {
                    _store._observers.Remove(_observer);
                }
            }
        }
    }
}
