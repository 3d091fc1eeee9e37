/*
 * Keeps the current input and output channel numbers and a per-group "current" item for views that
 * implement ICurrentView. Setting either channel number raises InOrOutChannelChange with null
 * sender and arguments. Binding adds views to a named group and subscribes to their CurrentChanged
 * event. When a bound view reports that it became current, it becomes the group's entry in
 * CurrentView, every other member of that group has IsCurrent cleared, and the global
 * CurrentChanged event fires. A view must be bound before its changes are tracked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.Service
{
    public class CurrentIoView
    {
        private static int _currentInNumber;

        public static int CurrentInNumber
        {
            get { return _currentInNumber; }
            // The event fires on every assignment, even when the new value equals the old one.
            set
            {
                _currentInNumber = value;

                if (InOrOutChannelChange != null)
                    InOrOutChannelChange(null, null);
            }
        }

        private static int _currentOutNumber;

        public static int CurrentOutNumber
        {
            get { return _currentOutNumber; }
            set
            {
                _currentOutNumber = value;

                if (InOrOutChannelChange != null)
                    InOrOutChannelChange(null, null);
            }
        }

        /// <summary>
        /// Maps each group name to its bound views. A view is looked up by membership, so the first
        /// group that contains it wins.
        /// </summary>
        private static readonly Dictionary<string, List<ICurrentView>> _selectedGroupDic = new Dictionary<string, List<ICurrentView>>();

        /// <summary>
        /// Holds the current view for each group name that has had one selected.
        /// </summary>
        public static Dictionary<string, ICurrentView> CurrentView { get; } = new Dictionary<string, ICurrentView>();

        public static event EventHandler InOrOutChannelChange;
        public static event EventHandler CurrentChanged;

        public static void ClearSelected()
        {
            // Iterates over a snapshot array, so the dictionary can change while IsSelected is
            // being set without breaking the loop.
            foreach (ICurrentView item in CurrentView.Values.ToArray())
            {
                item.IsSelected = false;
            }
        }

        public static void Binding(string groupName, params ICurrentView[] selecteds)
        {
            if (!_selectedGroupDic.ContainsKey(groupName))
            {
                _selectedGroupDic.Add(groupName, new List<ICurrentView>());
            }

            // Duplicates are not filtered, so binding the same view twice lists it twice and
            // subscribes the handler twice.
            _selectedGroupDic[groupName].AddRange(selecteds);

            foreach (ICurrentView subscribeView in selecteds)
            {
                subscribeView.CanCurrent = true;
                subscribeView.CurrentChanged += s_CurrentChanged;
            }
        }

        public static void UnBinding(string groupName, params ICurrentView[] selecteds)
        {
            // The existence check guards the whole foreach, so nothing is unsubscribed for an
            // unknown group name.
            if(_selectedGroupDic.ContainsKey(groupName))
            foreach (ICurrentView subscribeView in selecteds)
            {
                subscribeView.CurrentChanged -= s_CurrentChanged;
                _selectedGroupDic[groupName].Remove(subscribeView);
            }
        }

        private static void s_CurrentChanged(object sender, EventArgs e)
        {
            // If the sender is not an ICurrentView, null is passed on and the group lookup finds
            // no match.
            ICurrentView currentView = sender as ICurrentView;
            SelectedItemCurrentChangedd(currentView);
        }

        private static void SelectedItemCurrentChangedd(ICurrentView item)
        {
            // For an unmatched item, FirstOrDefault returns a default pair whose Value is null,
            // which the next line tests.
            KeyValuePair<string, List<ICurrentView>> itemKq = _selectedGroupDic.FirstOrDefault(kvp => kvp.Value.Contains(item));

            if (itemKq.Value == null) return;
            // Only a change to current is acted on. If clearing IsCurrent below raises
            // CurrentChanged on the other members, those calls stop here.
            if (!item.IsCurrent)
            {
                return;
            }


            UpdateSelectedItem(itemKq.Key, item);
            foreach (ICurrentView subscribe in itemKq.Value)
            {
                if (subscribe != item)
                {
                    subscribe.IsCurrent = false;
                }
            }
        }

        private static void UpdateSelectedItem(string groupName, ICurrentView sb)
        {
            if (CurrentView.ContainsKey(groupName))
            {
                // The view being replaced gets IsShowCurrent set to true before the new view is
                // stored under the same group name.
                CurrentView[groupName].IsShowCurrent = true;

                CurrentView[groupName] = sb;
            }
            else
            {
                CurrentView.Add(groupName, sb);
            }

            //全局刷新
            if (CurrentChanged != null)
                CurrentChanged.Invoke(null, EventArgs.Empty);
        }
    }
}
