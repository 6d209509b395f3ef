// A small stand-in for the Redux.NET library, written for this program, with only the members the program uses.

using System;
using System.Collections.Generic;
using System.Threading;

namespace Redux
{
    /// <summary>
    /// A thread-safe store: actions pass through the middlewares (the first one given is the outermost),
    /// the reducer computes the new state under a lock, and the new state is pushed to every observer.
    /// </summary>
    /// <remarks>
    /// Observers are called outside the lock. States are handed out in the order they were produced:
    /// when an observer dispatches while being notified, or another thread is already notifying,
    /// the new state is queued and delivered by the thread that is notifying, after the current one.
    /// </remarks>
    public class Store<TState> : IStore<TState>
    {
        private readonly object _gate = new object();
        private readonly Reducer<TState> _reducer;
        private readonly Dispatcher _dispatcher;
        private readonly List<Subscription> _subscriptions = new List<Subscription>();
        private readonly Queue<Notification> _pending = new Queue<Notification>();
        private TState _state;
        private bool _notifying;

        public Store(Reducer<TState> reducer, TState initialState, params Middleware<TState>[] middlewares)
        {
            _reducer = reducer ?? throw new ArgumentNullException(nameof(reducer));
            _state = initialState;

            Dispatcher dispatcher = Reduce;
            if (middlewares != null)
            {
                for (int i = middlewares.Length - 1; i >= 0; i--)
                {
                    dispatcher = middlewares[i](this)(dispatcher);
                }
            }
            _dispatcher = dispatcher;
        }

        public IAction Dispatch(IAction action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            return _dispatcher(action);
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
            if (observer == null)
            {
                throw new ArgumentNullException(nameof(observer));
            }

            var subscription = new Subscription(this, observer);
            bool mustNotify;
            lock (_gate)
            {
                _subscriptions.Add(subscription);
                _pending.Enqueue(new Notification(new[] { subscription }, _state));
                mustNotify = StartNotifying();
            }
            if (mustNotify)
            {
                Notify();
            }
            return subscription;
        }

        private IAction Reduce(IAction action)
        {
            bool mustNotify;
            lock (_gate)
            {
                _state = _reducer(_state, action);
                _pending.Enqueue(new Notification(_subscriptions.ToArray(), _state));
                mustNotify = StartNotifying();
            }
            if (mustNotify)
            {
                Notify();
            }
            return action;
        }

        // Called under the lock: true when the caller becomes the thread that delivers the queue.
        private bool StartNotifying()
        {
            if (_notifying)
            {
                return false;
            }
            _notifying = true;
            return true;
        }

        private void Notify()
        {
            try
            {
                while (true)
                {
                    Notification next;
                    lock (_gate)
                    {
                        if (_pending.Count == 0)
                        {
                            _notifying = false;
                            return;
                        }
                        next = _pending.Dequeue();
                    }

                    foreach (Subscription subscription in next.Targets)
                    {
                        subscription.Deliver(next.State);
                    }
                }
            }
            catch
            {
                // Leave what is still queued for the next dispatch, and let it start a new round.
                lock (_gate)
                {
                    _notifying = false;
                }
                throw;
            }
        }

        private void Remove(Subscription subscription)
        {
            lock (_gate)
            {
                _subscriptions.Remove(subscription);
            }
        }

        private readonly struct Notification
        {
            public Notification(Subscription[] targets, TState state)
            {
                Targets = targets;
                State = state;
            }

            public Subscription[] Targets { get; }

            public TState State { get; }
        }

        private sealed class Subscription : IDisposable
        {
            private readonly IObserver<TState> _observer;
            private Store<TState>? _store;

            public Subscription(Store<TState> store, IObserver<TState> observer)
            {
                _store = store;
                _observer = observer;
            }

            public void Deliver(TState state)
            {
                if (Volatile.Read(ref _store) != null)
                {
                    _observer.OnNext(state);
                }
            }

            public void Dispose()
            {
                Interlocked.Exchange(ref _store, null)?.Remove(this);
            }
        }
    }
}
