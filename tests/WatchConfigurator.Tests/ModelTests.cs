/*
 * Checks the configuration model directly, without the window, using xUnit facts. Each fact builds
 * model objects in code or from small XML strings written to temp files, then asserts on what they
 * report back. Taken together, the facts pin down several things: how a page type is split into
 * stored codes, which field slots each page type keeps, how unknown or misplaced XML is handled,
 * how enum values are labelled, and how watches are picked out of the device listing. The device
 * and drawing facts also depend on process-wide state, such as an environment variable and a
 * WinForms control.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Dorleren.Watch.Configuration;
using Xunit;
using Field = Dorleren.Watch.Configuration.DataPage.DataPageFieldEnum;
using Label = Dorleren.Watch.Configuration.DataPage.DataPageFieldLabelEnum;
using PageType = Dorleren.Watch.Configuration.DataPage.PageTypeEnum;

namespace WatchConfigurator.Tests
{
    public class DataPageTests
    {
        [Fact]
        public void TypeIsStoredAsPageCodesAndReadBack()
        {
            // Every page type except CURRENT_RUN and TOTAL_RUNS must come back unchanged through
            // Type after construction. Those two are left out of this round trip.
            foreach (PageType type in Enum.GetValues(typeof(PageType)).Cast<PageType>().Except(new[] { PageType.CURRENT_RUN, PageType.TOTAL_RUNS }))
            {
                Assert.Equal(type, new DataPage(type).Type);
            }

            // Type is kept as a pair of codes rather than one value. NEAREST, for example, is
            // stored as PRE_DEFINED plus NRST.
            DataPage nearest = new DataPage(PageType.NEAREST);
            Assert.Equal(DataPage.DataPageTypeEnum.PRE_DEFINED, nearest.DataPageType);
            Assert.Equal(DataPage.DataPageIdxEnum.NRST, nearest.DataPageIdx);

            // Setting the index to WORKOUT after construction leaves a code pair that maps to no
            // page type, so reading Type must fail. Assert.Throws matches the exact type, so it
            // must be Exception itself, not a subclass.
            DataPage workout = new DataPage(PageType.MAP) { DataPageIdx = DataPage.DataPageIdxEnum.WORKOUT };
            Assert.Throws<Exception>(() => workout.Type);
        }

        [Fact]
        public void CloneCopiesTypeAndFieldsIntoNewSlots()
        {
            DataPage page = new DataPage(PageType.CUSTOM_3_FIELD);
            page.setCustomField1(Field.SPEED);
            page.setCustomField2(Field.TEMP);
            page.setCustomField3(Field.LAT_LON);

            // The clone must keep the type and all three field choices, but hold its own field
            // objects. Otherwise edits to the copy would reach the original.
            DataPage copy = page.Clone();
            Assert.Equal(PageType.CUSTOM_3_FIELD, copy.Type);
            Assert.Equal("SPEED TEMP LAT_LON", string.Join(" ", copy.DataPageField1.DataPageField, copy.DataPageField2.DataPageField, copy.DataPageField3.DataPageField));
            Assert.NotSame(page.DataPageField1, copy.DataPageField1);
        }

        [Fact]
        public void CustomFieldSettersKeepOnlyTheSlotsThePageTypeHas()
        {
            // CUSTOM_1_FIELD has one slot. A real field turns its label ON, a write to slot 2 is
            // dropped, and setting NONE turns the label back OFF.
            DataPage one = new DataPage(PageType.CUSTOM_1_FIELD);
            one.setCustomField1(Field.SPEED);
            one.setCustomField2(Field.SPEED);
            Assert.Equal(Label.ON, one.DataPageField1.DataPageFieldLabel);
            Assert.Equal(Field.NONE, one.DataPageField2.DataPageField);
            one.setCustomField1(Field.NONE);
            Assert.Equal(Label.OFF, one.DataPageField1.DataPageFieldLabel);

            // CUSTOM_2_FIELD keeps slot 2 but drops writes to slot 3.
            DataPage two = new DataPage(PageType.CUSTOM_2_FIELD);
            two.setCustomField2(Field.SPEED);
            two.setCustomField3(Field.SPEED);
            Assert.Equal(Field.SPEED, two.DataPageField2.DataPageField);
            Assert.Equal(Field.NONE, two.DataPageField3.DataPageField);

            // DUAL_GRID has fixed fields. The setters leave LOCATION and LAT_LON in place, and
            // slot 3 stays labelled OFF.
            DataPage grid = new DataPage(PageType.DUAL_GRID);
            grid.setCustomField1(Field.SPEED);
            grid.setCustomField2(Field.SPEED);
            Assert.Equal(Field.LOCATION, grid.DataPageField1.DataPageField);
            Assert.Equal(Field.LAT_LON, grid.DataPageField2.DataPageField);
            Assert.Equal(Label.OFF, grid.DataPageField3.DataPageFieldLabel);

            // MAP takes no custom fields, so slot 1 stays NONE.
            DataPage map = new DataPage(PageType.MAP);
            map.setCustomField1(Field.SPEED);
            Assert.Equal(Field.NONE, map.DataPageField1.DataPageField);
        }
    }

    public class ProfileTests
    {
        /// <summary>
        /// Each call writes a fresh temp file and parses it. The files are not deleted afterwards.
        /// </summary>
        private static Profile Read(string xml)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            return Profile.CreateFromXML(path);
        }

        [Fact]
        public void ReadsSettingsAndSkipsUnknownElements()
        {
            // The Unknown element must be skipped without ending the read of later settings.
            // MainMenu items are appended after the SETUP entry a profile starts with.
            Profile profile = Read("<Profile><Name>x</Name><Settings><MsgTone>NONE</MsgTone><Unknown>7</Unknown>"
                                   + "<BacklightTimeout>STAYS_ON</BacklightTimeout><MainMenu><MmItem>WAYPOINTS</MmItem><MmItem>MOB</MmItem></MainMenu>"
                                   + "<MsgVibrate>TONE</MsgVibrate></Settings></Profile>");
            Assert.Equal(Settings.MsgToneEnum.NONE, profile.settings.MsgTone);
            Assert.Equal(Settings.BacklightTimeoutEnum.STAYS_ON, profile.settings.BacklightTimeout);
            Assert.Equal(Settings.MsgVibrateEnum.TONE, profile.settings.MsgVibrate);
            Assert.Equal("SETUP WAYPOINTS MOB", string.Join(" ", profile.settings.MainMenu));

            // An empty self-closing MainMenu must not stop the reader from reaching the KeyTone
            // that follows it.
            profile = Read("<Profile><Settings><MainMenu/><KeyTone>OFF</KeyTone></Settings></Profile>");
            Assert.Equal(Settings.KeyToneEnum.OFF, profile.settings.KeyTone);
        }

        [Fact]
        public void ClosesTheFileAlsoWhenParsingThrows()
        {
            string path = Path.GetTempFileName();
            // LOUD is no MsgTone name, so parsing throws. The exclusive FileShare.None open
            // afterwards succeeds only if CreateFromXML closed its handle despite the exception.
            File.WriteAllText(path, "<Profile><Settings><MsgTone>LOUD</MsgTone></Settings></Profile>");
            Assert.Throws<ArgumentException>(() => Profile.CreateFromXML(path));
            new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void KeepsDefaultsWithoutSettingsElement()
        {
            // A KeyTone directly under Profile, outside Settings, is ignored. The defaults stay
            // KeyTone ON and a menu of just SETUP.
            Profile profile = Read("<Profile><KeyTone>OFF</KeyTone></Profile>");
            Assert.Equal(Settings.KeyToneEnum.ON, profile.settings.KeyTone);
            Assert.Equal("SETUP", string.Join(" ", profile.settings.MainMenu));
        }
    }

    public class SettingsTests
    {
        [Fact]
        public void SpheroidCodesReadBackAsWritten()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Settings));
            // Both spheroids must serialize through XmlSerializer and read back as the same
            // member.
            foreach (Settings.SpheroidIdxEnum spheroid in new[] { Settings.SpheroidIdxEnum.AIRY, Settings.SpheroidIdxEnum.MODIFIED_AIRY })
            {
                StringWriter writer = new StringWriter();
                serializer.Serialize(writer, new Settings { SpheroidIdx = spheroid });
                Assert.Equal(spheroid, ((Settings)serializer.Deserialize(new StringReader(writer.ToString()))).SpheroidIdx);
            }
        }
    }

    public class UIDataTranslatorTests
    {
        [Fact]
        public void LabelsEnumsWithBracketedNameAsFallbackAndRejectsOthers()
        {
            // Labelled values get their label. Values without one come back as their name in angle
            // brackets, even for foreign enums such as DayOfWeek. A plain int is not an enum and
            // throws.
            Assert.Equal("Bearing", UIDataTranslator.translateEnum(Field.BEARING));
            Assert.Equal("<SPEED>", UIDataTranslator.translateEnum(Field.SPEED));
            Assert.Equal("<Monday>", UIDataTranslator.translateEnum(DayOfWeek.Monday));
            Assert.Throws<ArgumentException>(() => UIDataTranslator.translateEnum(3));
        }
    }

    public class DorlerenWatchTests
    {
        [Fact]
        public void DetectWatchesListsDorlerenDevicesFromDeviceQuery()
        {
            // The header row names the device properties, tab-separated, and each later row is one
            // device. The Hub row's empty manufacturer cell reads as null.
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "Name\tManufacturer\tDeviceID\tDescription",
                "Watch\tDorleren\tUSB#A#B#C#0001F2&0#D\tFirst watch",
                "Watch\tDORLEREN\tUSB#A#B#C#0002E3&1&2\tSecond watch",
                "Mouse\tOther\tUSB#A#B#C#9&0\tMouse",
                "Hub\t\tUSB#A#B#C#8&0\tHub",
            });
            // The variable is process-wide. The finally block clears it again, and the assembly
            // attribute in WindowTests.cs runs tests one at a time, so no other test runs while it
            // is set.
            Environment.SetEnvironmentVariable("PNP_ENTITIES", path);
            try
            {
                // Manufacturer is matched without regard to case, so both Dorleren and DORLEREN
                // count, while Other and null rows are skipped. The serial is cut from the device
                // ID: USB#A#B#C#0001F2&0#D gives 0001F2.
                Assert.Equal(new[] { "0001F2 First watch", "0002E3 Second watch" },
                             DorlerenWatch.DetectWatches().Select(w => w.DeviceID + " " + w.Description));

                // A USBSTOR ID uses backslashes. The serial expected from DISK&VEN_D\0003A4&0 is
                // 0003A4.
                File.AppendAllText(path, "Watch\tDorleren\tUSBSTOR\\DISK&VEN_D\\0003A4&0\tThird watch\n");
                Assert.Equal("0003A4 Third watch", DorlerenWatch.DetectWatches().Select(w => w.DeviceID + " " + w.Description).Last());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PNP_ENTITIES", null);
            }
        }
    }

    public class WatchDisplayTests
    {
        [Fact]
        public void DrawsModelBackgroundAndPreDefinedPage()
        {
            // The control and the bitmap share one 500 by 500 size, so the pixel at (250, 250) is
            // the centre of the drawing.
            using (WatchDisplay display = new WatchDisplay { Size = new Size(500, 500) })
            using (Bitmap bitmap = new Bitmap(500, 500))
            {
                // For every display model, drawing with no page must leave the centre white. A
                // COMPASS page is then drawn only to show that it renders without throwing.
                foreach (WatchDisplay.DisplayTypeEnum type in Enum.GetValues(typeof(WatchDisplay.DisplayTypeEnum)))
                {
                    display.SetDisplayType(type);
                    display.SetDataPage(null);
                    display.DrawToBitmap(bitmap, new Rectangle(0, 0, 500, 500));
                    Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(250, 250).ToArgb());

                    display.SetDataPage(new DataPage(PageType.COMPASS));
                    display.DrawToBitmap(bitmap, new Rectangle(0, 0, 500, 500));
                }
            }
        }
    }
}
