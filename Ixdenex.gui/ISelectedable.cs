using System;

namespace Ixdenex.gui
{
    /// <summary>A view that can be selected, alone or with others (Ctrl/Shift held).</summary>
    public interface ISelectedable
    {
        bool CanSelected { get; set; }

        bool IsSelected { get; set; }

        event SelectedChangedEventHandler SelectedChanged;
    }

    public delegate void SelectedChangedEventHandler(object sender, SelectedChangedEventArgs e);

    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs(bool isMultiple)
        {
            IsMultiple = isMultiple;
        }

        /// <summary>True when the selection adds to others (Ctrl or Shift held).</summary>
        public bool IsMultiple { get; private set; }
    }
}
