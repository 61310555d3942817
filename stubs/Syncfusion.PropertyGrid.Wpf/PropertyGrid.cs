// Stand-in for Syncfusion's WPF PropertyGrid, a paid control that no package registry serves.
// It hands the real work on to the framework's Windows Forms property grid, hosted in WPF, and
// has only the members that the program calls.
using System.Windows.Forms.Integration;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.PropertyGrid")]

namespace Syncfusion.Windows.PropertyGrid
{
    public enum PropertyExpandModes
    {
        All
    }

    public class PropertyGrid : WindowsFormsHost
    {
        public PropertyGrid()
        {
            Child = grid;
        }

        public object SelectedObject
        {
            get { return grid.SelectedObject; }
            set
            {
                grid.SelectedObject = value;
                Expand();
            }
        }

        public PropertyExpandModes PropertyExpandMode
        {
            get { return propertyExpandMode; }
            set
            {
                propertyExpandMode = value;
                Expand();
            }
        }

        /// <summary>
        /// Applied again whenever a new object is set, since the mode is kept for it.
        /// </summary>
        private void Expand()
        {
            if (propertyExpandMode == PropertyExpandModes.All)
            {
                grid.ExpandAllGridItems();
            }
        }

        private readonly System.Windows.Forms.PropertyGrid grid = new System.Windows.Forms.PropertyGrid();
        private PropertyExpandModes propertyExpandMode;
    }
}
