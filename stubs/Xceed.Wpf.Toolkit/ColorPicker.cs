// Stand-in for the Extended WPF Toolkit's ColorPicker, which the package registry here does not
// serve. It holds only what ColorPickerView.xaml uses: a drop-down of the named colours of
// System.Windows.Media.Colors whose pick is SelectedColor.
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public class ColorPicker : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color?), typeof(ColorPicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        public Color? SelectedColor
        {
            get { return (Color?)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public ColorPicker()
        {
            ItemsSource = typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static).Select(p => p.Name).ToList();
        }

        static Color? ColorOf(object name)
        {
            return name == null ? (Color?)null : (Color)ColorConverter.ConvertFromString((string)name);
        }

        static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (ColorPicker)d;
            if (ColorOf(picker.SelectedItem) != picker.SelectedColor)
            {
                // A colour with no name leaves the drop-down empty.
                picker.SelectedItem = picker.Items.Cast<string>().FirstOrDefault(n => ColorOf(n) == picker.SelectedColor);
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            // An emptied drop-down writes nothing back, so a colour with no name stays bound.
            if (SelectedItem != null)
            {
                SelectedColor = ColorOf(SelectedItem);
            }
        }
    }
}
