using System.ComponentModel;

namespace Welvovel.Core
{
    /// <summary>
    /// Passed to ValueBeforeChanging handlers; a handler sets Cancel to veto the change.
    /// </summary>
    public class ChangingValueEventArgs : CancelEventArgs
    {
        public ChangingValueEventArgs(object value, bool cancel, bool isPresent)
            : base(cancel)
        {
            Value = value;
            IsPresent = isPresent;
        }

        public object Value { get; private set; }

        public bool IsPresent { get; private set; }
    }
}
