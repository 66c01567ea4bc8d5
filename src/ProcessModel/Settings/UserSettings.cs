/*
 * Exposes user settings as typed properties over an app-data setting store, and each property
 * passes its own name as a string to the store's get and set calls. Composite wraps a separate
 * composite-value store. UserSettings reads that store through GetComposite and writes it by
 * handing the Composite's store to SetComposite. Each class's RemoveSettings calls straight
 * through to its own store.
 */
using System;
using Windows.Storage;
using Wintellect.WinRT.Settings;

namespace ProcessModel.Settings
{
    public sealed class UserSettings
    {
        private readonly AppDataSettingStore<UserSettings> m_store = new AppDataSettingStore<UserSettings>(null);

        [HighPrioritySetting]
        public Composite Composite
        {
            get
            {
                return m_store.GetComposite<Composite>("Composite");
            }
            set
            {
                // A null value throws here, because the setter reads value.m_store before it calls
                // the store.
                m_store.SetComposite<Composite>(value.m_store, "Composite");
            }
        }

        [AppDataSetting(ApplicationDataLocality.Local, null, null)]
        public String Name
        {
            get
            {
                // string.Empty is passed beside the key in the same slot where Composite passes
                // "Prop1 Default" and 123.
                return m_store.Get<String>(string.Empty, "Name");
            }
            set
            {
                m_store.Set<String>(value, "Name");
            }
        }

        public void RemoveSettings()
        {
            m_store.RemoveSettings();
        }
    }

    public sealed class Composite
    {
        /// <summary>
        /// This is internal rather than private so that the UserSettings.Composite setter can pass
        /// this store on to SetComposite.
        /// </summary>
        internal AppDataCompositeValueSettingStore<Composite> m_store;

        public Composite(AppDataCompositeValueSettingStore<Composite> store)
        {
            m_store = store;
        }

        public String Prop1
        {
            get
            {
                return m_store.Get<String>("Prop1 Default", "Prop1");
            }
            set
            {
                m_store.Set<String>(value, "Prop1");
            }
        }

        public int Prop2
        {
            get
            {
                return m_store.Get<int>(123, "Prop2");
            }
            set
            {
                m_store.Set<int>(value, "Prop2");
            }
        }

        public void RemoveSettings()
        {
            m_store.RemoveSettings();
        }
    }
}
