/*
 * A WPF tree node whose header is a check box, with an extra down-arrow button on MACHINE-level
 * nodes. Checking or unchecking the box pushes the same state to the node and to every descendant
 * in breadth-first order. The button only raises MachineExpanded, so a subscriber decides what to
 * load. Each node keeps its Id, level, optional direction and a path joined from its parent's
 * path.
 */
using SAM.Services.DB;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SAM.Helpers
{
    public class TreeViewItemExtended : TreeViewItem
    {
        public delegate void MachineExpandedEvent(TreeViewItemExtended node);
        public event MachineExpandedEvent MachineExpanded;

        /// <summary>
        /// Re-entry guard for the check handler; it belongs to this instance, so it only blocks
        /// nested calls into this node's own handler.
        /// </summary>
        private bool Flag_UnCheckingChildren = false;
        private bool Flag_CheckingChildren = false;
        public CheckBox checkBox = null;

        public readonly Guid Id;
        public readonly eLevels Level;
        public readonly string ParentPath;
        public readonly string Path;
        public readonly string Content;
        public readonly int? Direction;
        /// <summary>
        /// Reads the box live; null is possible because CheckBox.IsChecked is a nullable bool.
        /// </summary>
        public bool? IsChecked
        {
            get
            {
                return this.checkBox.IsChecked;
            }
        }

        public TreeViewItemExtended(string content, Guid Id, eLevels level, string parentPath, int? direction=null)
        {
            this.IsExpanded = true;
            this.Id = Id;
            this.Level = level;
            this.ParentPath = parentPath;
            // Path is the parent path, a separator and the node's own content.
            this.Path = parentPath + " / " + content;
            this.Content = content;
            this.Direction = direction;

            StackPanel sp = new StackPanel { Orientation = Orientation.Horizontal };

            checkBox = new CheckBox
            {
                Content = content,
                Style = (Style)Application.Current.Resources["CheckBoxStyleForTreeView"]
            };

            sp.Children.Add(checkBox);

            // Both events go through the same routine, so checking and unchecking spread down the
            // tree in the same way.
            checkBox.Checked += new RoutedEventHandler((object sender, RoutedEventArgs e) => { CheckUncheckTreeChildren((CheckBox)sender, true); });

            checkBox.Unchecked += new RoutedEventHandler((object sender, RoutedEventArgs e) => { CheckUncheckTreeChildren((CheckBox)sender, false); });

            if (level == eLevels.MACHINE)
            {
                Button buttonExpandChildren = new Button
                {
                    Content = "↓",
                    Margin = new Thickness(8, 10, 0, 10),
                    FontSize = 10,
                    Width = 20,
                    FontWeight = FontWeights.UltraBold,
                    Foreground = new SolidColorBrush(Colors.White),
                    Background = new SolidColorBrush(Color.FromRgb(26, 173, 203))
                };
                buttonExpandChildren.Click += new RoutedEventHandler(this.ExpandChildren_Click);

                sp.Children.Add(buttonExpandChildren);
            }

            this.Header = sp;
        }

        /// <summary>
        /// Entry point from the box's events: the guard stops a nested call on this node while the
        /// walk runs, and the node is selected before the walk starts.
        /// </summary>
        private void CheckUncheckTreeChildren(CheckBox sender, bool IsChecked)
        {
            if (Flag_UnCheckingChildren) return;
            
            Flag_UnCheckingChildren = true;
            this.IsSelected = true;
            CheckUncheckTreeChildren(this, IsChecked);
            Flag_UnCheckingChildren = false;
        }

        /// <summary>
        /// Breadth-first walk over parent and all its descendants; each must be a TreeViewItem
        /// whose Header is a CheckBox or a StackPanel with a CheckBox first, otherwise the casts
        /// throw. Setting a box to the value it already has raises no Checked or Unchecked event.
        /// </summary>
        private void CheckUncheckTreeChildren(TreeViewItem parent, bool IsChecked)
        {
            var queue = new System.Collections.Generic.Queue<TreeViewItem>();
            queue.Enqueue(parent);

            while (queue.Count > 0)
            {
                TreeViewItem node = queue.Dequeue();
                if (node.Header is CheckBox)
                    ((CheckBox)node.Header).IsChecked = IsChecked;
                else
                {
                    StackPanel sp = node.Header as StackPanel;
                    ((CheckBox)sp.Children[0]).IsChecked = IsChecked;
                }
                foreach (var childNode in node.Items)
                {
                    queue.Enqueue((TreeViewItem)childNode);
                }
            }
        }
        
        /// <summary>
        /// Only raises MachineExpanded with this node; nothing is expanded here.
        /// </summary>
        public void ExpandChildren_Click(object sender, RoutedEventArgs e)
        {
            OnMachineExpanded(this);
        }

        public void OnMachineExpanded(TreeViewItemExtended node)
        {
            MachineExpanded?.Invoke(node);
        }
    }
}
