// A small working replacement for the maker's library, which can't be had. The setting attributes only
// mark their properties: the roaming they choose is the host's, which doesn't exist here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Windows.Storage;
using Windows.UI.Xaml.Data;

namespace Wintellect.Settings
{
    public interface ISettingStore<TSettings>
    {
        T Get<T>(T defaultValue, String name);
        void Set<T>(T value, String name);
        void RemoveSettings();
    }
}

namespace Wintellect.WinRT.Settings
{
    using Wintellect.Settings;

    public sealed class AppDataSettingAttribute : Attribute
    {
        public AppDataSettingAttribute(ApplicationDataLocality locality, String containerName, String settingName)
        {
        }
    }

    public sealed class HighPrioritySettingAttribute : Attribute
    {
    }

    public sealed class AppDataSettingStore<TSettings> : ISettingStore<TSettings>, INotifyPropertyChanged
    {
        private readonly IDictionary<String, Object> m_values;

        public AppDataSettingStore(ApplicationDataContainer container)
        {
            m_values = (container ?? ApplicationData.Current.LocalSettings).Values;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Get<T>(T defaultValue, String name)
        {
            return m_values.TryGetValue(name, out Object value) ? (T)value : defaultValue;
        }

        public void Set<T>(T value, String name)
        {
            m_values[name] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public TComposite GetComposite<TComposite>(String name)
        {
            var store = new AppDataCompositeValueSettingStore<TComposite>(Get(new ApplicationDataCompositeValue(), name));
            return (TComposite)Activator.CreateInstance(typeof(TComposite), store);
        }

        public void SetComposite<TComposite>(AppDataCompositeValueSettingStore<TComposite> store, String name)
        {
            m_values[name] = store.m_values;
        }

        // UserSettings and SuspendSettings share the container, so only TSettings' own names go.
        public void RemoveSettings()
        {
            foreach (var property in typeof(TSettings).GetProperties())
                m_values.Remove(property.Name);
        }
    }

    public sealed class AppDataCompositeValueSettingStore<TComposite> : ISettingStore<TComposite>
    {
        internal readonly ApplicationDataCompositeValue m_values;

        internal AppDataCompositeValueSettingStore(ApplicationDataCompositeValue values)
        {
            m_values = values;
        }

        public T Get<T>(T defaultValue, String name)
        {
            return m_values.TryGetValue(name, out Object value) ? (T)value : defaultValue;
        }

        public void Set<T>(T value, String name)
        {
            m_values[name] = value;
        }

        public void RemoveSettings()
        {
            m_values.Clear();
        }
    }
}

namespace Wintellect.WinRT.Xaml
{
    public abstract class ConverterBase : IValueConverter
    {
        public abstract Object Convert(Object value, Type targetType, Object parameter, String language);
    }
}
