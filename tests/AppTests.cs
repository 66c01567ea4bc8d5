/*
 * Checks the Boolean-to-Visibility converter, and checks that user and suspend settings survive a
 * second App. They survive because every App reads and writes the static in-memory
 * ApplicationData.Current. Removing one settings group must leave the other's values in that
 * shared container.
 */
using System;
using System.Collections.Generic;
using ProcessModel;
using Windows.Storage;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Xunit;

// One class, so the tests that share the app's data run one at a time, each from empty data.
public sealed class AppTests
{
    public AppTests()
    {
        // xUnit builds a new AppTests for every test, so this clear runs before each one and keeps
        // values saved by one test out of the next.
        ApplicationData.Current.LocalSettings.Values.Clear();
    }

    [Fact]
    public void ConverterShowsTrueCollapsesFalse()
    {
        IValueConverter converter = new BooleanVisibilityConverter();
        Assert.Equal(Visibility.Visible, converter.Convert(true, null, null, null));
        Assert.Equal(Visibility.Collapsed, converter.Convert(false, null, null, null));
        Assert.Same(DependencyProperty.UnsetValue, converter.Convert(null, null, null, null));
        // The test expects a string to throw rather than be parsed as a Boolean.
        Assert.Throws<InvalidCastException>(() => converter.Convert("true", null, null, null));
    }

    [Fact]
    public void UserSettingsAreKeptUntilRemoved()
    {
        App app = new App();
        Assert.Equal(String.Empty, app.UserSettings.Name);
        Assert.Equal("Prop1 Default", app.UserSettings.Composite.Prop1);
        app.UserSettings.Name = "Ann";
        var composite = app.UserSettings.Composite;
        composite.Prop2 = 7;
        app.UserSettings.Composite = composite;
        // The test requires a null composite to fail with NullReferenceException.
        Assert.Throws<NullReferenceException>(() => app.UserSettings.Composite = null);

        // A new App stands for a restart after termination, and it reads what the first App wrote.
        app = new App();
        Assert.Equal("Ann", app.UserSettings.Name);
        Assert.Equal(7, app.UserSettings.Composite.Prop2);
        app.UserSettings.RemoveSettings();
        Assert.Equal(String.Empty, app.UserSettings.Name);
        // Removal drops the stored composite, so Prop2 falls back to its default of 123.
        Assert.Equal(123, app.UserSettings.Composite.Prop2);
    }

    [Fact]
    public void SuspendSettingsAreKeptAndRemoveOnlyTheirOwn()
    {
        App app = new App();
        Assert.Equal(0, app.SuspendSettings.PageNumber);
        var changed = new List<String>();
        app.SuspendSettings.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        app.SuspendSettings.PageNumber = 3;
        app.SuspendSettings.ValueEnteredOnPage = "hello";
        app.UserSettings.Name = "Ann";
        // Setting UserSettings.Name adds no entry, because only the two SuspendSettings changes
        // are expected, in the order they were set.
        Assert.Equal(new[] { "PageNumber", "ValueEnteredOnPage" }, changed);

        app = new App();
        Assert.Equal("hello", app.SuspendSettings.ValueEnteredOnPage);
        app.SuspendSettings.RemoveSettings();
        Assert.Equal(0, app.SuspendSettings.PageNumber);
        Assert.Equal(String.Empty, app.SuspendSettings.ValueEnteredOnPage);
        // Removing the suspend settings must leave Name, which UserSettings keeps in the same
        // container.
        Assert.Equal("Ann", new App().UserSettings.Name);
    }
}
