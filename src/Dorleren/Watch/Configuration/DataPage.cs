/*
 * Holds one watch data page in the form an XmlSerializer reads and writes: seven elements in a
 * fixed order, with each enum written as the numeric text from its XmlEnum name. The Type property
 * is not serialized. Its getter works out a page kind from DataPageType and, for pre-defined
 * pages, from DataPageIdx. Its setter writes every stored member for a page kind from a fixed
 * table. The three setCustomField methods fill the field slots according to the current
 * DataPageType, so the setter and Clone assign DataPageType before calling them. Clone rebuilds a
 * copy through Type and those methods instead of copying members one by one.
 */
using System;
using System.Xml.Serialization;

namespace Dorleren.Watch.Configuration
{
    [Serializable]
    public class DataPage
    {
        /// <summary>
        /// One display slot: which quantity it shows and whether its label is on. XmlSerializer
        /// writes the two properties as child elements named after them. After any setCustomField
        /// call the label is ON exactly when the stored field is not NONE. A fresh instance holds
        /// BEARING with label OFF, since both enums start at 0.
        /// </summary>
        [Serializable]
        public class DataPageFieldClass
        {
            public DataPageFieldEnum DataPageField { get; set; }
            public DataPageFieldLabelEnum DataPageFieldLabel { get; set; }

        }
        /// <summary>
        /// The stored kind of page. The XML names equal the implicit values 0 to 4, so file text
        /// and an int cast agree. Its numbering differs from DataPageNameEnum (CUSTOM_1_FIELD is 0
        /// here and 2 there), so convert between the two by member, as the Type setter does, never
        /// by casting.
        /// </summary>
        public enum DataPageTypeEnum
        {
            [XmlEnum(Name = "0")]
            CUSTOM_1_FIELD,
            [XmlEnum(Name = "1")]
            CUSTOM_2_FIELD,
            [XmlEnum(Name = "2")]
            CUSTOM_3_FIELD,
            [XmlEnum(Name = "3")]
            PRE_DEFINED,
            [XmlEnum(Name = "4")]
            DUAL_GRID,
        }
        /// <summary>
        /// Serialization uses only the Name text. Casts from int use the numeric value, so each
        /// member keeps the two the same.
        /// </summary>
        public enum DataPageNameEnum
        {
            [XmlEnum(Name = "1")]
            DUAL_GRID = 1,
            [XmlEnum(Name = "2")]
            CUSTOM_1_FIELD = 2,
            [XmlEnum(Name = "3")]
            CUSTOM_2_FIELD = 3,
            [XmlEnum(Name = "4")]
            CUSTOM_3_FIELD = 4,
            [XmlEnum(Name = "5")]
            ALTIMETER = 5,
            /// <summary>
            /// No member has the number 6, so XML text "6" for DataPageName has no value in this
            /// enum to map to.
            /// </summary>
            [XmlEnum(Name = "7")]
            BAROMETER = 7,
            [XmlEnum(Name = "8")]
            TEMP = 8,
            [XmlEnum(Name = "9")]
            COMPASS = 9,
            [XmlEnum(Name = "10")]
            MAP = 10,
            [XmlEnum(Name = "11")]
            TIME = 11,
            [XmlEnum(Name = "12")]
            CADENCE = 12,
            [XmlEnum(Name = "13")]
            HEART_RATE = 13,
            /// <summary>
            /// The UNKNOWN_ members keep numbers that have no named meaning here. The Type setter
            /// writes UNKNOWN_1981 for every pre-defined page kind.
            /// </summary>
            [XmlEnum(Name = "224")]
            UNKNOWN_224 = 224,
            [XmlEnum(Name = "959")]
            UNKNOWN_959 = 959,
            [XmlEnum(Name = "1575")]
            UNKNOWN_1575 = 1575,
            [XmlEnum(Name = "1739")]
            UNKNOWN_1739 = 1739,
            [XmlEnum(Name = "1763")]
            UNKNOWN_1763 = 1763,
            [XmlEnum(Name = "1796")]
            ALT_ZONES = 1796,
            [XmlEnum(Name = "1804")]
            UNKNOWN_1804 = 1804,
            [XmlEnum(Name = "1832")]
            UNKNOWN_1832 = 1832,
            [XmlEnum(Name = "1926")]
            UNKNOWN_1926 = 1926,
            [XmlEnum(Name = "1936")]
            UNKNOWN_1936 = 1936,
            [XmlEnum(Name = "1981")]
            UNKNOWN_1981 = 1981,

        }
        /// <summary>
        /// Selects the pre-defined page when DataPageType is PRE_DEFINED; the Type getter reads it
        /// only in that case. The getter maps every member except WORKOUT and UNKNOWN_255, and it
        /// throws for those two.
        /// </summary>
        public enum DataPageIdxEnum
        {
            [XmlEnum(Name = "0")]
            ALTIMETER = 0,
            [XmlEnum(Name = "1")]
            BAROMETER = 1,
            [XmlEnum(Name = "2")]
            TEMP = 2,
            [XmlEnum(Name = "3")]
            COMPASS = 3,
            [XmlEnum(Name = "4")]
            MAP = 4,
            [XmlEnum(Name = "5")]
            HEART_RATE = 5,
            [XmlEnum(Name = "6")]
            CADENCE = 6,
            [XmlEnum(Name = "7")]
            TIME = 7,
            [XmlEnum(Name = "8")]
            ALT_ZONES = 8,
            [XmlEnum(Name = "9")]
            VIRTUAL_PARTNER = 9,
            [XmlEnum(Name = "10")]
            INSTRUMENTS = 10,
            [XmlEnum(Name = "11")]
            NRST = 11,
            [XmlEnum(Name = "12")]
            WPT = 12,
            [XmlEnum(Name = "13")]
            CURRENT_LAP = 13,
            [XmlEnum(Name = "14")]
            TOTAL_LAPS = 14,
            [XmlEnum(Name = "15")]
            WORKOUT = 15,
            [XmlEnum(Name = "16")]
            DUAL_GRID = 16,
            /// <summary>
            /// UNKNOWN_255 has no explicit value, so its number is 17 (one after DUAL_GRID = 16)
            /// while its XML text is "255". A file holding 255 reads back as 17, and
            /// (DataPageIdxEnum)255 is not this member.
            /// </summary>
            [XmlEnum(Name = "255")]
            UNKNOWN_255,
        }
        /// <summary>
        /// Written by the Type setter: DUAL_GRID for dual-grid pages, TIME for the time page, and
        /// UNKNOWN for the other kinds whose case sets it.
        /// </summary>
        public enum DataPageCustomIdxEnum
        {
            [XmlEnum(Name = "0")]
            DUAL_GRID = 0,
            [XmlEnum(Name = "1")]
            TIME,
            /// <summary>
            /// UNKNOWN takes the number 2 from its position but has the XML text "255", the same
            /// split as DataPageIdxEnum.UNKNOWN_255.
            /// </summary>
            [XmlEnum(Name = "255")]
            UNKNOWN
        }
        /// <summary>
        /// The quantity a slot shows. Implicit values run from 0 to TIME = 26. The explicit TOD =
        /// 28 and AVG_ASCNT = 31 skip 27, 29 and 30, so each later implicit number again equals its
        /// XML text, up to ELAPSED = 97. Inserting a member inside an implicit run would shift
        /// every number after it away from its XML text.
        /// </summary>
        public enum DataPageFieldEnum
        {
            [XmlEnum(Name = "0")]
            BEARING,
            [XmlEnum(Name = "1")]
            COURSE,
            [XmlEnum(Name = "2")]
            OFF_COURSE,
            [XmlEnum(Name = "3")]
            TO_COURSE,
            [XmlEnum(Name = "4")]
            NEXT_DEST,
            [XmlEnum(Name = "5")]
            NEXT_DIST,
            [XmlEnum(Name = "6")]
            NEXT_ETA,
            [XmlEnum(Name = "7")]
            NEXT_ETE,
            [XmlEnum(Name = "8")]
            FINAL_DEST,
            [XmlEnum(Name = "9")]
            FINAL_DIST,
            [XmlEnum(Name = "10")]
            FINAL_ETA,
            [XmlEnum(Name = "11")]
            FINAL_ETE,
            [XmlEnum(Name = "12")]
            ELEVATION,
            [XmlEnum(Name = "13")]
            SPEED,
            [XmlEnum(Name = "14")]
            SUNRISE,
            [XmlEnum(Name = "15")]
            SUNSET,
            [XmlEnum(Name = "16")]
            HEADING,
            [XmlEnum(Name = "17")]
            TURN,
            [XmlEnum(Name = "18")]
            VMG,
            [XmlEnum(Name = "19")]
            MAX_SPD,
            [XmlEnum(Name = "20")]
            MOVING_AVG,
            [XmlEnum(Name = "21")]
            AVG_SPEED,
            [XmlEnum(Name = "22")]
            ODOMETER,
            [XmlEnum(Name = "23")]
            DISTANCE,
            [XmlEnum(Name = "24")]
            MOVING_TIME,
            [XmlEnum(Name = "25")]
            STOP_TIME,
            [XmlEnum(Name = "26")]
            TIME,
            [XmlEnum(Name = "28")]
            TOD = 28,
            [XmlEnum(Name = "31")]
            AVG_ASCNT = 31,
            [XmlEnum(Name = "32")]
            AVG_DSCNT,
            [XmlEnum(Name = "33")]
            MAX_ASCNT,
            [XmlEnum(Name = "34")]
            MAX_DSCNT,
            [XmlEnum(Name = "35")]
            MAX_ELEV,
            [XmlEnum(Name = "36")]
            MIN_ELEV,
            [XmlEnum(Name = "37")]
            AMB_PRESS,
            [XmlEnum(Name = "38")]
            BAROMETER,
            [XmlEnum(Name = "39")]
            ASCENT,
            [XmlEnum(Name = "40")]
            DESCENT,
            [XmlEnum(Name = "41")]
            GLIDE_RATIO,
            [XmlEnum(Name = "42")]
            GR_DEST,
            [XmlEnum(Name = "43")]
            FINAL_VSPD,
            [XmlEnum(Name = "44")]
            VERT_SPEED,
            [XmlEnum(Name = "45")]
            LOCATION,
            [XmlEnum(Name = "46")]
            LAT_LON,
            [XmlEnum(Name = "47")]
            ACCURACY,
            [XmlEnum(Name = "48")]
            TEMP,
            [XmlEnum(Name = "49")]
            HEART_RATE,
            [XmlEnum(Name = "50")]
            CADENCE,
            [XmlEnum(Name = "51")]
            BATTERY,
            [XmlEnum(Name = "52")]
            GPS,
            [XmlEnum(Name = "53")]
            COMPASS,
            [XmlEnum(Name = "54")]
            TIMER,
            [XmlEnum(Name = "55")]
            AVG_LAP,
            [XmlEnum(Name = "56")]
            DATE,
            [XmlEnum(Name = "57")]
            GPS_ELEVTN,
            [XmlEnum(Name = "58")]
            GPS_HDNG,
            [XmlEnum(Name = "59")]
            GRADE,
            [XmlEnum(Name = "60")]
            AVG_CAD,
            [XmlEnum(Name = "61")]
            AVG_HR,
            [XmlEnum(Name = "62")]
            AVG_PACE,
            [XmlEnum(Name = "63")]
            CALORIES,
            [XmlEnum(Name = "64")]
            CMP_HDNG,
            [XmlEnum(Name = "65")]
            HR_ZONE,
            [XmlEnum(Name = "66")]
            LAPS,
            [XmlEnum(Name = "67")]
            LAP_ASCNT,
            [XmlEnum(Name = "68")]
            LAP_DESCNT,
            [XmlEnum(Name = "69")]
            LAP_DIST,
            [XmlEnum(Name = "70")]
            LAP_CAD,
            [XmlEnum(Name = "71")]
            LAP_HR,
            [XmlEnum(Name = "72")]
            LAP_PACE,
            [XmlEnum(Name = "73")]
            LAP_SPEED,
            [XmlEnum(Name = "74")]
            LLAP_ASCNT,
            [XmlEnum(Name = "75")]
            LLAP_DECNT,
            [XmlEnum(Name = "76")]
            LLAP_CAD,
            [XmlEnum(Name = "77")]
            LLAP_DIST,
            [XmlEnum(Name = "78")]
            LLAP_HR,
            [XmlEnum(Name = "79")]
            LLAP_PACE,
            [XmlEnum(Name = "80")]
            LLAP_SPD,
            [XmlEnum(Name = "81")]
            PACE,
            [XmlEnum(Name = "82")]
            STOPWATCH,
            /// <summary>
            /// NONE (83) is the value the setCustomField methods test for. It stores NONE with
            /// label OFF, while any other value in a slot the page type allows is stored with label
            /// ON.
            /// </summary>
            [XmlEnum(Name = "83")]
            NONE,
            [XmlEnum(Name = "84")]
            FINAL_LOC,
            [XmlEnum(Name = "85")]
            FINAL_VDST,
            [XmlEnum(Name = "86")]
            LAP_TIME,
            [XmlEnum(Name = "87")]
            LAP_TOTAL,
            [XmlEnum(Name = "88")]
            LLAP_TIME,
            [XmlEnum(Name = "89")]
            NEXT_VDST,
            [XmlEnum(Name = "90")]
            TRACK_DIST,
            [XmlEnum(Name = "91")]
            MIN_TEMP,
            [XmlEnum(Name = "92")]
            MAX_TEMP,
            [XmlEnum(Name = "93")]
            HR_PERCENT_MAX,
            [XmlEnum(Name = "94")]
            AVG_HR_PERCENT,
            [XmlEnum(Name = "95")]
            LAP_HR_PERCENT,
            [XmlEnum(Name = "96")]
            STEPS,
            [XmlEnum(Name = "97")]
            ELAPSED,
            /// <summary>
            /// UNKNOWN is what the Type setter passes for pre-defined pages. Those calls still
            /// store NONE, because no slot is open for PRE_DEFINED.
            /// </summary>
            [XmlEnum(Name = "255")]
            UNKNOWN = 255
        }
        /// <summary>
        /// OFF is 0, so a label stays OFF until a setCustomField call sets it.
        /// </summary>
        public enum DataPageFieldLabelEnum
        {
            [XmlEnum(Name = "0")]
            OFF,
            [XmlEnum(Name = "1")]
            ON,
        }

        /// <summary>
        /// Every serialized member carries an Order, which also fixes the element sequence in the
        /// output. XmlSerializer requires Order on all such members once any member has one, so a
        /// new serialized member needs the next number, 8.
        /// </summary>
        [XmlElement(ElementName = "DataPageType", Order = 1)]
        public DataPageTypeEnum DataPageType { get; set; }
        /// <summary>
        /// The setter writes UNKNOWN_1981 for pre-defined pages and the matching name for dual-grid
        /// and custom pages. The Type getter does not read this value.
        /// </summary>
        [XmlElement(ElementName = "DataPageName", Order = 2)]
        public DataPageNameEnum DataPageName { get; set; }
        /// <summary>
        /// The slots are public fields created with each object, and setCustomField1-3 change them
        /// in place. A DataPageFieldClass assigned to two pages would therefore change for both.
        /// </summary>
        [XmlElement(ElementName = "DataPageField1", Order = 3)]
        public DataPageFieldClass DataPageField1 = new DataPageFieldClass();
        [XmlElement(ElementName = "DataPageField2", Order = 4)]
        public DataPageFieldClass DataPageField2 = new DataPageFieldClass();
        [XmlElement(ElementName = "DataPageField3", Order = 5)]
        public DataPageFieldClass DataPageField3 = new DataPageFieldClass();
        /// <summary>
        /// Decides the page only when DataPageType is PRE_DEFINED. Custom pages store UNKNOWN_255
        /// here.
        /// </summary>
        [XmlElement(ElementName = "DataPageIdx", Order = 6)]
        public DataPageIdxEnum DataPageIdx { get; set; }
        [XmlElement(ElementName = "DataPageCustomIdx", Order = 7)]
        public DataPageCustomIdxEnum DataPageCustomIdx { get; set; }



        /// <summary>
        /// Page kinds as the program handles them. They are not serialized and reach the stored
        /// members only through the Type getter and setter. CURRENT_RUN and TOTAL_RUNS can be set,
        /// but no getter branch returns them.
        /// </summary>
        public enum PageTypeEnum
        {
            ALTIMETER,
            BAROMETER,
            TEMP,
            COMPASS,
            MAP,
            HEART_RATE,
            CADENCE,
            TIME,
            ALT_ZONES,
            DUAL_GRID,
            CUSTOM_1_FIELD,
            CUSTOM_2_FIELD,
            CUSTOM_3_FIELD,
            VIRTUAL_PARTNER,
            CURRENT_LAP,
            TOTAL_LAPS,
            CURRENT_RUN,
            TOTAL_RUNS,
            INSTRUMENTS,
            NEAREST,
            WAYPOINT,
        }
        /// <summary>
        /// XmlIgnore keeps this derived view out of the XML, so a saved page is rebuilt from the
        /// seven stored members instead.
        /// </summary>
        [XmlIgnore]
        public PageTypeEnum Type
        {
            get
            {
                // TIME is only a starting value: every switch branch below either replaces it or
                // throws.
                PageTypeEnum type = PageTypeEnum.TIME;
                switch (DataPageType)
                {
                    case DataPageTypeEnum.CUSTOM_1_FIELD:
                        {
                            type = PageTypeEnum.CUSTOM_1_FIELD;
                        }
                        break;
                    case DataPageTypeEnum.CUSTOM_2_FIELD:
                        {
                            type = PageTypeEnum.CUSTOM_2_FIELD;
                        }
                        break;
                    case DataPageTypeEnum.CUSTOM_3_FIELD:
                        {
                            type = PageTypeEnum.CUSTOM_3_FIELD;
                        }
                        break;
                    case DataPageTypeEnum.PRE_DEFINED:
                        {
                            // For PRE_DEFINED the page comes from DataPageIdx alone. Each index
                            // maps to the page of the same name, except NRST, which maps to
                            // NEAREST, and WPT, which maps to WAYPOINT. For example, PRE_DEFINED
                            // with DataPageIdx 11 returns NEAREST.
                            switch (this.DataPageIdx)
                            {
                                case DataPageIdxEnum.ALTIMETER:
                                    {
                                        type = PageTypeEnum.ALTIMETER;
                                    }
                                    break;
                                case DataPageIdxEnum.BAROMETER:
                                    {
                                        type = PageTypeEnum.BAROMETER;
                                    }
                                    break;
                                case DataPageIdxEnum.TEMP:
                                    {
                                        type = PageTypeEnum.TEMP;
                                    }
                                    break;
                                case DataPageIdxEnum.COMPASS:
                                    {
                                        type = PageTypeEnum.COMPASS;
                                    }
                                    break;
                                case DataPageIdxEnum.MAP:
                                    {
                                        type = PageTypeEnum.MAP;
                                    }
                                    break;
                                case DataPageIdxEnum.HEART_RATE:
                                    {
                                        type = PageTypeEnum.HEART_RATE;
                                    }
                                    break;
                                case DataPageIdxEnum.CADENCE:
                                    {
                                        type = PageTypeEnum.CADENCE;
                                    }
                                    break;
                                case DataPageIdxEnum.TIME:
                                    {
                                        type = PageTypeEnum.TIME;
                                    }
                                    break;
                                case DataPageIdxEnum.ALT_ZONES:
                                    {
                                        type = PageTypeEnum.ALT_ZONES;
                                    }
                                    break;
                                // A PRE_DEFINED page with DataPageIdx DUAL_GRID also yields
                                // DUAL_GRID. Writing that result back through the setter, as Clone
                                // does, stores DataPageType DUAL_GRID.
                                case DataPageIdxEnum.DUAL_GRID:
                                    {
                                        type = PageTypeEnum.DUAL_GRID;
                                    }
                                    break;
                                case DataPageIdxEnum.VIRTUAL_PARTNER:
                                    {
                                        type = PageTypeEnum.VIRTUAL_PARTNER;
                                    }
                                    break;
                                case DataPageIdxEnum.CURRENT_LAP:
                                    {
                                        type = PageTypeEnum.CURRENT_LAP;
                                    }
                                    break;
                                case DataPageIdxEnum.TOTAL_LAPS:
                                    {
                                        type = PageTypeEnum.TOTAL_LAPS;
                                    }
                                    break;
                                case DataPageIdxEnum.INSTRUMENTS:
                                    {
                                        type = PageTypeEnum.INSTRUMENTS;
                                    }
                                    break;
                                case DataPageIdxEnum.NRST:
                                    {
                                        type = PageTypeEnum.NEAREST;
                                    }
                                    break;

                                case DataPageIdxEnum.WPT:
                                    {
                                        type = PageTypeEnum.WAYPOINT;
                                    }
                                    break;
                                // WORKOUT, UNKNOWN_255 and any undefined cast value land here.
                                // Reading Type on such a page throws, and so does cloning it.
                                default:
                                    {
                                        throw new Exception("Unknown page idx detected: " + DataPageIdx);
                                    }
                            }
                        }
                        break;
                    // DataPageType DUAL_GRID decides the page by itself; DataPageIdx is not read.
                    case DataPageTypeEnum.DUAL_GRID:
                        {
                            type = PageTypeEnum.DUAL_GRID;
                        }
                        break;
                    // Reached only for a DataPageType outside 0 to 4, such as a value cast from an
                    // int.
                    default:
                        {
                            throw new Exception("Unknown page type detected: " + DataPageIdx);
                        }
                }
                return type;
            }
            set
            {
                // Each case assigns DataPageType first, because setCustomField1-3 branch on it;
                // calling them earlier would fill the slots by the old type. The pre-defined cases
                // pass UNKNOWN, but with PRE_DEFINED already set every slot still ends as NONE
                // with label OFF.
                switch (value)
                {
                    case PageTypeEnum.TIME:
                        {
                            // The time page is the only case that stores DataPageCustomIdx TIME.
                            // It passes NONE where the other pre-defined cases pass UNKNOWN, which
                            // has the same effect on a PRE_DEFINED page.
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.TIME;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.TIME;
                            this.setCustomField1(DataPageFieldEnum.NONE);
                            this.setCustomField2(DataPageFieldEnum.NONE);
                            this.setCustomField3(DataPageFieldEnum.NONE);

                        }
                        break;
                    case PageTypeEnum.ALT_ZONES:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.ALT_ZONES;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.ALTIMETER:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.ALTIMETER;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);

                        }
                        break;
                    case PageTypeEnum.BAROMETER:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.BAROMETER;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);

                        }
                        break;
                    case PageTypeEnum.CADENCE:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.CADENCE;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);

                        }
                        break;
                    case PageTypeEnum.COMPASS:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.COMPASS;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.HEART_RATE:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.HEART_RATE;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);

                        }
                        break;
                    case PageTypeEnum.MAP:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.MAP;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.TEMP:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.TEMP;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.DUAL_GRID:
                        {
                            // For DUAL_GRID the arguments below do not decide the slots.
                            // setCustomField1 and setCustomField2 force LOCATION and LAT_LON with
                            // label ON, and setCustomField3 forces NONE/OFF because slot 3 opens
                            // only for CUSTOM_3_FIELD.
                            this.DataPageType = DataPageTypeEnum.DUAL_GRID;
                            this.DataPageName = DataPageNameEnum.DUAL_GRID;
                            this.DataPageIdx = DataPageIdxEnum.DUAL_GRID;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.DUAL_GRID;
                            this.setCustomField1(DataPageFieldEnum.LOCATION);
                            this.setCustomField2(DataPageFieldEnum.LAT_LON);
                            this.setCustomField3(DataPageFieldEnum.NONE);
                        }
                        break;
                    case PageTypeEnum.CUSTOM_1_FIELD:
                        {
                            // Custom pages store UNKNOWN_255 as the index and clear all three
                            // slots to NONE/OFF. Clone fills the slots afterwards with
                            // setCustomField1-3.
                            this.DataPageType = DataPageTypeEnum.CUSTOM_1_FIELD;
                            this.DataPageName = DataPageNameEnum.CUSTOM_1_FIELD;
                            this.DataPageIdx = DataPageIdxEnum.UNKNOWN_255;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.NONE);
                            this.setCustomField2(DataPageFieldEnum.NONE);
                            this.setCustomField3(DataPageFieldEnum.NONE);
                        }
                        break;
                    case PageTypeEnum.CUSTOM_2_FIELD:
                        {
                            this.DataPageType = DataPageTypeEnum.CUSTOM_2_FIELD;
                            this.DataPageName = DataPageNameEnum.CUSTOM_2_FIELD;
                            this.DataPageIdx = DataPageIdxEnum.UNKNOWN_255;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.NONE);
                            this.setCustomField2(DataPageFieldEnum.NONE);
                            this.setCustomField3(DataPageFieldEnum.NONE);
                        }
                        break;
                    case PageTypeEnum.CUSTOM_3_FIELD:
                        {
                            this.DataPageType = DataPageTypeEnum.CUSTOM_3_FIELD;
                            this.DataPageName = DataPageNameEnum.CUSTOM_3_FIELD;
                            this.DataPageIdx = DataPageIdxEnum.UNKNOWN_255;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.NONE);
                            this.setCustomField2(DataPageFieldEnum.NONE);
                            this.setCustomField3(DataPageFieldEnum.NONE);
                        }
                        break;
                    case PageTypeEnum.VIRTUAL_PARTNER:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.VIRTUAL_PARTNER;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.CURRENT_LAP:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.CURRENT_LAP;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.TOTAL_LAPS:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.TOTAL_LAPS;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    // This case and TOTAL_RUNS write only DataPageType and DataPageName.
                    // DataPageIdx, DataPageCustomIdx and the slots keep whatever they held before.
                    case PageTypeEnum.CURRENT_RUN:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                        }
                        break;
                    case PageTypeEnum.TOTAL_RUNS:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                        }
                        break;
                    case PageTypeEnum.INSTRUMENTS:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.INSTRUMENTS;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.NEAREST:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.NRST;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    case PageTypeEnum.WAYPOINT:
                        {
                            this.DataPageType = DataPageTypeEnum.PRE_DEFINED;
                            this.DataPageName = DataPageNameEnum.UNKNOWN_1981;
                            this.DataPageIdx = DataPageIdxEnum.WPT;
                            this.DataPageCustomIdx = DataPageCustomIdxEnum.UNKNOWN;
                            this.setCustomField1(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField2(DataPageFieldEnum.UNKNOWN);
                            this.setCustomField3(DataPageFieldEnum.UNKNOWN);
                        }
                        break;
                    // All 21 PageTypeEnum members have a case, so only a value cast from an int
                    // outside the enum reaches here.
                    default:
                        {
                            throw new NotImplementedException();
                        }
                }
            }
        }


        /// <summary>
        /// XmlSerializer needs a parameterless constructor, and Clone uses this one too. It sets no
        /// Type, so every enum member stays at 0: DataPageType CUSTOM_1_FIELD, DataPageIdx
        /// ALTIMETER, DataPageCustomIdx DUAL_GRID, and a DataPageName that matches no member.
        /// </summary>
        public DataPage()
        {
        }
        /// <summary>
        /// C# overload resolution picks the parameterless constructor for new DataPage(), so this
        /// one runs only when a type argument is given.
        /// </summary>
        public DataPage(PageTypeEnum type = PageTypeEnum.TIME)
        {
            // Going through the Type setter gives the new page a full, matching set of stored
            // members for that kind.
            this.Type = type;
        }
        /// <summary>
        /// Copies by meaning, not member by member. The source's Type is read, which throws for an
        /// unmapped index, and written to a fresh page; this resets DataPageName, DataPageIdx and
        /// DataPageCustomIdx from the setter's table. Each slot's field then passes through
        /// setCustomField1-3, which recompute the labels. Example: a CUSTOM_2_FIELD source with
        /// SPEED in slot 1 and NONE in slot 2 gives SPEED/ON, NONE/OFF and NONE/OFF.
        /// </summary>
        public DataPage Clone()
        {
            DataPage dst = new DataPage();
            // Type must be set before the three calls below so they see the copy's DataPageType.
            // The copy's slots are the new DataPageFieldClass objects from its field initializers,
            // so it shares no slot with the source.
            dst.Type = this.Type;
            dst.setCustomField1(this.DataPageField1.DataPageField);
            dst.setCustomField2(this.DataPageField2.DataPageField);
            dst.setCustomField3(this.DataPageField3.DataPageField);
            return dst;
        }

        /// <summary>
        /// Slot 1 is open for all three custom types, fixed to LOCATION for dual-grid pages, and
        /// closed (NONE, OFF) for anything else. The argument is used only when the slot is open.
        /// The result depends on DataPageType at call time, so changing DataPageType directly later
        /// leaves the slots as they were until this is called again.
        /// </summary>
        public void setCustomField1(DataPageFieldEnum type)
        {
            if (DataPageTypeEnum.CUSTOM_1_FIELD == this.DataPageType ||
                DataPageTypeEnum.CUSTOM_2_FIELD == this.DataPageType ||
                DataPageTypeEnum.CUSTOM_3_FIELD == this.DataPageType)
            {
                // NONE is the only value that clears an open slot. Any other value, UNKNOWN
                // included, is stored with label ON.
                if (DataPageFieldEnum.NONE != type)
                {
                    this.DataPageField1.DataPageField = type;
                    this.DataPageField1.DataPageFieldLabel = DataPageFieldLabelEnum.ON;
                }
                else
                {
                    this.DataPageField1.DataPageField = DataPageFieldEnum.NONE;
                    this.DataPageField1.DataPageFieldLabel = DataPageFieldLabelEnum.OFF;
                }
            }
            else if (DataPageTypeEnum.DUAL_GRID == this.DataPageType)
            {
                // The argument is ignored here: a dual-grid page always shows LOCATION in slot 1.
                this.DataPageField1.DataPageField = DataPageFieldEnum.LOCATION;
                this.DataPageField1.DataPageFieldLabel = DataPageFieldLabelEnum.ON;
            }
            else
            {
                this.DataPageField1.DataPageField = DataPageFieldEnum.NONE;
                this.DataPageField1.DataPageFieldLabel = DataPageFieldLabelEnum.OFF;
            }
        }
        /// <summary>
        /// Slot 2 is open only for CUSTOM_2_FIELD and CUSTOM_3_FIELD. On a CUSTOM_1_FIELD page it
        /// is forced closed: setCustomField2(SPEED) there stores NONE with label OFF.
        /// </summary>
        public void setCustomField2(DataPageFieldEnum type)
        {
            if (DataPageTypeEnum.CUSTOM_2_FIELD == this.DataPageType ||
                DataPageTypeEnum.CUSTOM_3_FIELD == this.DataPageType)
            {
                if (DataPageFieldEnum.NONE != type)
                {
                    this.DataPageField2.DataPageField = type;
                    this.DataPageField2.DataPageFieldLabel = DataPageFieldLabelEnum.ON;
                }
                else
                {
                    this.DataPageField2.DataPageField = DataPageFieldEnum.NONE;
                    this.DataPageField2.DataPageFieldLabel = DataPageFieldLabelEnum.OFF;
                }

            }

            else if (DataPageTypeEnum.DUAL_GRID == this.DataPageType)
            {
                // A dual-grid page always shows LAT_LON in slot 2, whatever is passed.
                this.DataPageField2.DataPageField = DataPageFieldEnum.LAT_LON;
                this.DataPageField2.DataPageFieldLabel = DataPageFieldLabelEnum.ON;
            }
            else
            {
                this.DataPageField2.DataPageField = DataPageFieldEnum.NONE;
                this.DataPageField2.DataPageFieldLabel = DataPageFieldLabelEnum.OFF;
            }
        }
        /// <summary>
        /// Slot 3 is open only for CUSTOM_3_FIELD. Every other type, dual-grid included, gets NONE
        /// with label OFF.
        /// </summary>
        public void setCustomField3(DataPageFieldEnum type)
        {
            if (DataPageTypeEnum.CUSTOM_3_FIELD == this.DataPageType)
            {
                if (DataPageFieldEnum.NONE != type)
                {
                    this.DataPageField3.DataPageField = type;
                    this.DataPageField3.DataPageFieldLabel = DataPageFieldLabelEnum.ON;
                }
                else
                {
                    this.DataPageField3.DataPageField = DataPageFieldEnum.NONE;
                    this.DataPageField3.DataPageFieldLabel = DataPageFieldLabelEnum.OFF;
                }
            }
            else
            {
                this.DataPageField3.DataPageField = DataPageFieldEnum.NONE;
                this.DataPageField3.DataPageFieldLabel = DataPageFieldLabelEnum.OFF;
            }
        }



    }
}
