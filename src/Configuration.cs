/*
 * Holds the settings that the window's two property grids edit and save to XML: a normal-mode
 * group with one integer channel setting, and a step-mode group with one string channel setting.
 * Each level exposes its child through a property marked with ExpandableObjectConverter, so a grid
 * can open it into nested rows. Each class creates its child up front, so a new instance has no
 * null members. XmlSerializer writes each property name as an element name and each channel value
 * as an attribute.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace WpfApplication2
{
    [Serializable]
    public class Configuration
    {
        [Serializable]
        public class NormalMode
        {
            [Serializable]
            public class Channel1
            {
                // Device Settings
                [XmlAttribute]
                public int NMch1Current
                {
                    get { return NMch1current; }
                    set { NMch1current = value; }
                }
                

                /// <summary>
                /// Returns a single space, so wherever the object is shown as text, such as an
                /// expandable grid row, the type name does not appear.
                /// </summary>
                public override string ToString()
                {
                    return " ";
                }

                /// <summary>
                /// Starts at 1. A deserialized channel keeps this value if the XML has no
                /// NMch1Current attribute.
                /// </summary>
                private int NMch1current = 1;
                // ch1(normal)
            }
            [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
            public Channel1 channel_1
            {
                get { return channel1; }
                set { channel1 = value; }
            }

            public override string ToString()
            {
                return " ";
            }

            private Channel1 channel1 = new Channel1();
        }
        [Serializable]
        public class StepMode
        {
            [Serializable]
            public class Channel2
            {
                // Device Settings    
                [XmlAttribute]
                public string SMch2Current
                {
                    get { return SMch2current; }
                    set { SMch2current = value; }
                }
                

                public override string ToString()
                {
                    return " ";
                }

                /// <summary>
                /// Held as text with a default of "1", so the grid edits it as a string and the
                /// attribute value is read back exactly as written.
                /// </summary>
                private string SMch2current = "1";
                // ch2(step)
            }
            [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
            public Channel2 channel_2
            {
                get { return channel2; }
                set { channel2 = value; }
            }

            public override string ToString()
            {
                return " ";
            }

            private Channel2 channel2 = new Channel2();
        }

        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public NormalMode normal_mode
        {
            get { return normalMode; }
            set { normalMode = value; }
        }
        [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
        public StepMode step_mode
        {
            get { return stepMode; }
            set { stepMode = value; }
        }


        // member
        private NormalMode normalMode = new NormalMode();
        private StepMode stepMode = new StepMode();
    }
}
