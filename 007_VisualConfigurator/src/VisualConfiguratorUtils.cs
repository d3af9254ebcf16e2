using System.Collections.Generic;
using System.Windows.Forms;

namespace VisualConfigurator
{
    public static class VisualConfiguratorUtils
    {
        /// <summary>
        /// Every control of type T inside parent, at any depth, in the order of the control tree.
        /// </summary>
        public static List<T> GetAllControlsOfType<T>(Control parent) where T : Control
        {
            var result = new List<T>();
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    result.Add((T)child);
                result.AddRange(GetAllControlsOfType<T>(child));
            }
            return result;
        }

        /// <summary>
        /// The nearest ancestor of child of type T, or null.
        /// </summary>
        public static T GetParentControlOfType<T>(Control child) where T : Control
        {
            var parent = child.Parent;
            while (parent != null && !(parent is T))
                parent = parent.Parent;
            return (T)parent;
        }
    }
}
