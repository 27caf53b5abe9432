namespace MvvmBase.Base
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Base class for view models. Get and Set keep property values by the calling property's
    /// name, and Set raises PropertyChanged only when the value changes.
    /// </summary>
    public abstract class NotifyPropertyViewModel : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected T Get<T>([CallerMemberName] string propertyName = null)
        {
            // A property that was never set reads as the default of its type.
            return values.TryGetValue(propertyName, out object value) ? (T)value : default(T);
        }

        protected void Set<T>(T value, [CallerMemberName] string propertyName = null)
        {
            if (values.TryGetValue(propertyName, out object old) && Equals(old, value))
                return;
            values[propertyName] = value;
            OnPropertyChanged(propertyName);
        }
    }
}
