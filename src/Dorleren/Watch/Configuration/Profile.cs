/*
 * Loads a Profile, which holds one Settings object, from an XML file. CreateFromXML walks the file
 * forward with an XmlReader from the first Settings element on, dispatching each element by name:
 * scalar settings are parsed as enum names, MainMenu collects its MmItem entries, and unknown
 * elements are printed and stepped over.
 */
using System;
using System.Linq;

using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace Dorleren.Watch.Configuration
{
    [System.Serializable]
    public class Profile
    {
        /// <summary>
        /// Created up front so CreateFromXML can assign into it directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Settings", Type = typeof(Settings))]
        public Settings settings = new Settings();

        /* read the settings from an XML app profile .. returns a Profile object with the values read from the file */
        public static Profile CreateFromXML(string path)
        {
            Profile profile = new Profile();

            // Dropping comments and whitespace keeps the reader on element nodes, so the switch
            // below sees the next tag rather than text between tags.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;

            // Disposing the reader closes the file, also when parsing throws.
            using (XmlReader reader = XmlReader.Create(path, settings))
            // read until settings section
            if (reader.ReadToFollowing("Settings"))
            {
                reader.ReadStartElement(); // move to first element without checking tag

                // The loop runs to end of file, not to the Settings end tag, so that end tag and
                // anything after it also reach the switch and fall to the default case.
                while (!reader.EOF)
                {
                    switch (reader.Name)
                    {
                        case "MsgTone":
                            // Enum.Parse is case-sensitive and throws on a name outside the enum,
                            // ending the load. ReadElementContentAsString also moves past the end
                            // tag, so no extra Read is needed.
                            profile.settings.MsgTone =
                              (Settings.MsgToneEnum)Enum.Parse(typeof(Settings.MsgToneEnum),
                                                               reader.ReadElementContentAsString());
                            break;

                        case "MsgVibrate":
                            profile.settings.MsgVibrate =
                              (Settings.MsgVibrateEnum)Enum.Parse(typeof(Settings.MsgVibrateEnum),
                                                               reader.ReadElementContentAsString());
                            break;

                        case "KeyTone":
                            profile.settings.KeyTone =
                              (Settings.KeyToneEnum)Enum.Parse(typeof(Settings.KeyToneEnum),
                                                               reader.ReadElementContentAsString());
                            break;

                        case "BacklightTimeout":
                            profile.settings.BacklightTimeout =
                              (Settings.BacklightTimeoutEnum)Enum.Parse(typeof(Settings.BacklightTimeoutEnum),
                                                               reader.ReadElementContentAsString());
                            break;

                        case "AutoLight":
                            profile.settings.AutoLight =
                              (Settings.AutoLightEnum)Enum.Parse(typeof(Settings.AutoLightEnum),
                                                               reader.ReadElementContentAsString());
                            break;

                        case "MainMenu":
                            {
                                // An empty <MainMenu/> has no items and no end tag to step past.
                                if (reader.IsEmptyElement)
                                {
                                    reader.Read();
                                    break;
                                }
                                reader.Read(); // read first MmItem
                                // Each ReadElementContentAsString consumes one MmItem and advances
                                // to the next sibling; the loop stops at the MainMenu end tag,
                                // which the Read after it steps over.
                                while ((reader.NodeType != XmlNodeType.EndElement)
                                      && (reader.Name == "MmItem"))
                                {
                                    profile.settings.MainMenu.Add(
                                      (Settings.MmItemEnum)Enum.Parse(typeof(Settings.MmItemEnum),
                                                           reader.ReadElementContentAsString()));
                                }
                                reader.Read();
                                break;
                            }

                        default:
                            Console.WriteLine("Unprocessed element: " + reader.Name);
                            // Reads node by node to the next element start, so children of an
                            // unknown element still reach the switch:
                            // <Extra><KeyTone>x</KeyTone></Extra> still sets KeyTone.
                            do
                            {
                                reader.Read();
                            } while (  (reader.NodeType != XmlNodeType.Element)
                                     && !reader.EOF);
                            break;
                    }
                }
            }

            // Without a Settings element, or with some settings missing, the values of the new
            // Settings are kept.
            return profile;
        }

        public int readElementFromXML(XmlReader reader)
        {
            int readcount = 0;

            return readcount;
        }

        public int readIntegerFromXML(XmlReader reader)
        {
            int readcount = 0;

            return readcount;
        }

        public Decimal readDecimalFromXML(XmlReader reader)
        {
            Decimal value = 0;

            return value;
        }
    }
}
