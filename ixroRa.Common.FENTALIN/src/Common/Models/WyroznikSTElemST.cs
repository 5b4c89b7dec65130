/*
 * Holds three linked flags for data binding and turns them into single-character codes. The
 * setters keep UwzgledniajST true exactly when neither element flag is set, so each assignment
 * recomputes the other flags and raises PropertyChanged only for fields whose value actually
 * changed. WyroznikST and WyroznikElemST then read the fields directly to build the codes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ixroRa.Common.Utils;

namespace ixroRa.Common.Models
{
    public class WyroznikSTElemST : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true because both element flags start false, which matches the rule the setters
        /// keep.
        /// </summary>
        private bool _uwzgledniajST = true;
        private bool _uwzgledniajElemStCzynne;
        private bool _uwzgledniajElemStLikwid;

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool UwzgledniajST
        {
            get => _uwzgledniajST;
            set
            {
                if (_uwzgledniajST != value)
                {
                    _uwzgledniajST = value;
                    NotifyPropertyChanged();
                }

                // Runs even when value is unchanged: assigning true clears both element flags,
                // while assigning false gives UwzgledniajElemStCzynne true and
                // UwzgledniajElemStLikwid false.
                bool oppData = !value;
                if (_uwzgledniajElemStCzynne != oppData)
                {
                    _uwzgledniajElemStCzynne = oppData;
                    NotifyPropertyChanged("UwzgledniajElemStCzynne");
                }
                if (_uwzgledniajElemStLikwid)
                {
                    _uwzgledniajElemStLikwid = false;
                    NotifyPropertyChanged("UwzgledniajElemStLikwid");
                }
            }
        }
        public bool UwzgledniajElemStCzynne
        {
            get => _uwzgledniajElemStCzynne;
            set
            {
                if (_uwzgledniajElemStCzynne != value)
                {
                    _uwzgledniajElemStCzynne = value;
                    NotifyPropertyChanged();
                }

                // Computed from the new value and the other element flag, so turning this off
                // while UwzgledniajElemStLikwid is still on leaves UwzgledniajST false.
                bool oppData = !value && !_uwzgledniajElemStLikwid;
                if (_uwzgledniajST != oppData)
                {
                    _uwzgledniajST = oppData;
                    NotifyPropertyChanged("UwzgledniajST");
                }
            }
        }
        public bool UwzgledniajElemStLikwid
        {
            get => _uwzgledniajElemStLikwid;
            set
            {
                if (_uwzgledniajElemStLikwid != value)
                {
                    _uwzgledniajElemStLikwid = value;
                    NotifyPropertyChanged();
                }

                bool oppData = !value && !_uwzgledniajElemStCzynne;
                if (_uwzgledniajST != oppData)
                {
                    _uwzgledniajST = oppData;
                    NotifyPropertyChanged("UwzgledniajST");
                }
            }
        }

        internal char WyroznikST()
        {
            return WyroznikTN.ToChar(_uwzgledniajST);
        }
        internal char WyroznikElemST()
        {
            // Equal flags mean both or neither are set, and WyroznikTN converts the shared value;
            // otherwise the single set flag picks 'C' or 'L'.
            if (_uwzgledniajElemStCzynne == _uwzgledniajElemStLikwid)
            {
                return WyroznikTN.ToChar(_uwzgledniajElemStCzynne);
            }

            return _uwzgledniajElemStCzynne ? 'C' : 'L';
        }
    }
}
