/*
 * Shows the normal-mode and step-mode settings in two Syncfusion property grids with every nested
 * row expanded. A button click saves both into GUICONTROL.xml and then reloads the grids from that
 * file. The grids start on their own NormalMode and StepMode objects, separate from those inside
 * the configuration field, which are replaced only when the click copies the grids' objects in.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace WpfApplication2
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private Configuration configuration = new Configuration();
        private Configuration.NormalMode normalMode = new Configuration.NormalMode();
        private Configuration.StepMode stepMode = new Configuration.StepMode();

        public MainWindow()
        {
            InitializeComponent();
            PropertyGrid1.SelectedObject = normalMode;
            PropertyGrid1.PropertyExpandMode = Syncfusion.Windows.PropertyGrid.PropertyExpandModes.All;

            PropertyGrid2.SelectedObject = stepMode;
            PropertyGrid2.PropertyExpandMode = Syncfusion.Windows.PropertyGrid.PropertyExpandModes.All;
        }

        public void serializeToXML(Configuration obj)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix and namespace stop the serializer from adding the default xsi and
            // xsd namespace declarations to the root element.
            ns.Add("", "");
            XmlSerializer ser = new XmlSerializer(typeof(Configuration));
            // The path is relative, so the file goes to the current working directory and is
            // overwritten on each save.
            TextWriter writer = new StreamWriter("GUICONTROL.xml");  //XMLPath
            ser.Serialize(writer, obj, ns);
            writer.Close();
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            normalMode = (Configuration.NormalMode)PropertyGrid1.SelectedObject;
            stepMode = (Configuration.StepMode)PropertyGrid2.SelectedObject;
            configuration.normal_mode = normalMode;
            configuration.step_mode = stepMode;
            serializeToXML(configuration);
            // Reloads the file just written, so both grids switch to new objects built from the
            // saved XML.
            this.Refresh();
        }

        private void Refresh()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Configuration));
            Configuration cfg;
            using (FileStream fs = new FileStream("GUICONTROL.xml", FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                cfg = (Configuration)serializer.Deserialize(fs);
            }

            PropertyGrid1.SelectedObject = cfg.normal_mode;
            PropertyGrid2.SelectedObject = cfg.step_mode;
        }
    }
}
