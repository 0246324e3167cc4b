// Replacement for ReactiveUI's ReactiveList<T> (served ReactiveUI no longer has it): a bindable list with AddRange and suppressed notifications.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ReactiveUI
{
    /// <summary>
    /// Unlike ReactiveUI's ReactiveList, this stub has no Changed, ItemsAdded, ItemsRemoved or
    /// CountChanged observables and no item change tracking; only the events ObservableCollection
    /// raises reach listeners.
    /// </summary>
    public class ReactiveList<T> : ObservableCollection<T>
    {
        private int _suppressed;

        public ReactiveList()
        {
        }

        public ReactiveList(IEnumerable<T> items) : base(items)
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Holds back change notifications until the returned object is disposed, which then sends one reset.
        /// </summary>
        public IDisposable SuppressChangeNotifications()
        {
            _suppressed++;
            return new Resumption(this);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (_suppressed == 0)
            {
                base.OnCollectionChanged(e);
            }
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (_suppressed == 0)
            {
                base.OnPropertyChanged(e);
            }
        }

        private sealed class Resumption : IDisposable
        {
            private ReactiveList<T> _list;

            public Resumption(ReactiveList<T> list)
            {
                _list = list;
            }

            public void Dispose()
            {
                var list = _list;
                _list = null;
                if (list != null && --list._suppressed == 0)
                {
                    list.OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
                    list.OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                    list.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                }
            }
        }
    }
}
