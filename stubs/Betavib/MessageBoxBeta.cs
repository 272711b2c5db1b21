// Stand-in for Betavib.CustomControls.MessageBoxBeta, which can't be had here: only the members that SAM calls.
using System.Windows;
using System.Windows.Controls;

namespace Betavib.CustomControls
{
    public enum eResult
    {
        Ok, Cancel
    }

    /// <summary>
    /// Small modal window that shows a message with one or two buttons and takes the given
    /// dictionary into its resources. Closing it without a button counts as its last button.
    /// </summary>
    public static class MessageBoxBeta
    {
        /// <summary>
        /// Returns 1 for the first button, 2 for the second.
        /// </summary>
        public static int Show(string title, string message, string button1, string button2, ResourceDictionary resources)
        {
            return ShowWindow(title, message, resources, 0, button1, button2);
        }

        /// <summary>
        /// The window is at least heightPercentage percent of the screen's work area tall.
        /// </summary>
        public static eResult Show(string title, string message, string button1, string button2, ResourceDictionary resources, int heightPercentage)
        {
            double minHeight = SystemParameters.WorkArea.Height * heightPercentage / 100;
            return ShowWindow(title, message, resources, minHeight, button1, button2) == 1 ? eResult.Ok : eResult.Cancel;
        }

        public static int Show(string title, string message, ResourceDictionary resources, string button = "Ok")
        {
            return ShowWindow(title, message, resources, 0, button);
        }

        private static int ShowWindow(string title, string message, ResourceDictionary resources, double minHeight, params string[] buttons)
        {
            var window = new Window
            {
                Title = title,
                MinHeight = minHeight,
                MaxWidth = 600,
                SizeToContent = SizeToContent.WidthAndHeight,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
            window.Resources.MergedDictionaries.Add(resources);
            if (Application.Current?.MainWindow != null && Application.Current.MainWindow.IsLoaded)
            {
                window.Owner = Application.Current.MainWindow;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            int pressed = buttons.Length;
            var buttonPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            for (int i = 0; i < buttons.Length; i++)
            {
                int number = i + 1;
                var button = new Button { Content = buttons[i], MinWidth = 75, Margin = new Thickness(5) };
                button.Click += (sender, e) =>
                {
                    pressed = number;
                    window.Close();
                };
                buttonPanel.Children.Add(button);
            }

            var content = new DockPanel { Margin = new Thickness(10) };
            DockPanel.SetDock(buttonPanel, Dock.Bottom);
            content.Children.Add(buttonPanel);
            content.Children.Add(new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(5, 5, 5, 15) });
            window.Content = content;

            window.ShowDialog();
            return pressed;
        }
    }
}
