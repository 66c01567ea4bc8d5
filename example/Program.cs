// An example that plays the host: it starts the app, sets what the pages' bindings would, then starts it
// again as after a termination and prints what it reads.
using System;
using ProcessModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

App app = new App();
app.SuspendSettings.PropertyChanged += (sender, e) => Console.WriteLine("changed: " + e.PropertyName);
app.SuspendSettings.PageNumber = int.Parse(args[0]);
app.SuspendSettings.ValueEnteredOnPage = args[1];
app.UserSettings.Name = args[2];

app = new App();
IValueConverter converter = new BooleanVisibilityConverter();
Console.WriteLine(app.SuspendSettings.PageNumber);
Console.WriteLine(app.SuspendSettings.ValueEnteredOnPage);
Console.WriteLine(app.UserSettings.Name);
Console.WriteLine(converter.Convert(bool.Parse(args[3]), typeof(Visibility), null, null));
