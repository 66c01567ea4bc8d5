using System.ComponentModel;
using System.Runtime.CompilerServices;
using Wintellect.Settings;

public sealed class SuspendSettings : INotifyPropertyChanged
{
    /// <summary>
    /// Every property reads and writes straight through this store, so this class keeps no values
    /// of its own.
    /// </summary>
    private readonly ISettingStore<SuspendSettings> m_store;
    public SuspendSettings(ISettingStore<SuspendSettings> settingStore)
    {
        m_store = settingStore;
    }
    public int PageNumber
    {
        // Each accessor passes its own property name as the store key.
        get { return m_store.Get(0, "PageNumber"); }
        set { m_store.Set(value, "PageNumber"); }
    }
    public string ValueEnteredOnPage
    {
        get { return m_store.Get(string.Empty, "ValueEnteredOnPage"); }
        set { m_store.Set(value, "ValueEnteredOnPage"); }
    }
    public void RemoveSettings() { m_store.RemoveSettings(); }
    public event PropertyChangedEventHandler PropertyChanged
    {
        // Handlers subscribe directly to the store's event, and the cast throws
        // InvalidCastException if the store does not implement INotifyPropertyChanged.
        add { ((INotifyPropertyChanged)m_store).PropertyChanged += value; }
        remove { ((INotifyPropertyChanged)m_store).PropertyChanged -= value; }
    }
}
