// A plain stand-in for the Windows Runtime, which these machines lack; the app's data lives in memory.
using System;
using System.Collections.Generic;

namespace Windows.UI.Xaml
{
    /// <summary>
    /// Unlike Windows, whose local settings are saved to disk, this container keeps values in
    /// memory only while the process runs.
    /// </summary>
    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public static class DependencyProperty
    {
        public static readonly Object UnsetValue = new Object();
    }
}

namespace Windows.UI.Xaml.Data
{
    public interface IValueConverter
    {
        Object Convert(Object value, Type targetType, Object parameter, String language);
    }
}

namespace Windows.Storage
{
    public enum ApplicationDataLocality
    {
        Local
    }

    public sealed class ApplicationData
    {
        public static readonly ApplicationData Current = new ApplicationData();

        public readonly ApplicationDataContainer LocalSettings = new ApplicationDataContainer();
    }

    public sealed class ApplicationDataContainer
    {
        public readonly IDictionary<String, Object> Values = new Dictionary<String, Object>();
    }

    public sealed class ApplicationDataCompositeValue : Dictionary<String, Object>
    {
    }
}
