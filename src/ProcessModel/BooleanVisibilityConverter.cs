using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Wintellect.WinRT.Xaml;

namespace ProcessModel
{
    public sealed class BooleanVisibilityConverter : ConverterBase
    {
        public override object Convert(object value, Type targetType, object parameter, string culture)
        {
            if (value == null)
                return DependencyProperty.UnsetValue;

            // True shows the element and false collapses it; a non-null value that is not a bool
            // throws on the cast.
            return (bool)value ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
