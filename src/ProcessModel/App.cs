using ProcessModel.Settings;
using Wintellect.WinRT.Settings;

namespace ProcessModel
{
    // The host creates App at start, and the pages bind to its settings.
    public sealed class App
    {
        public readonly UserSettings UserSettings = new UserSettings();
        public readonly SuspendSettings SuspendSettings = new SuspendSettings(new AppDataSettingStore<SuspendSettings>(null));
    }
}
