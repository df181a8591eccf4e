/*
 * Holds a watch configuration as one object that System.Xml.Serialization.XmlSerializer can write
 * to XML and read back. Each setting maps to a named element at a fixed position in the sequence.
 * The parameterless constructor first allocates every nested value object and list, then assigns
 * defaults, so a fresh instance has no null members to trip over. Nested alert classes group the
 * switches for one alert. The enums at the end tie each in-code member to the text that appears in
 * the XML through XmlEnum attributes, and that text often differs from the member's numeric value.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;

namespace Dorleren.Watch.Configuration
{
    /// <summary>
    /// [Serializable] only matters to runtime serializers such as binary formatting; XmlSerializer
    /// ignores it. XmlSerializer instead needs the public parameterless constructor below and works
    /// on the public fields and read-write properties. Every serialized member here names an Order,
    /// and XmlSerializer rejects a type where only some members are ordered. Any member added later
    /// must therefore also carry an explicit Order, or be marked XmlIgnore.
    /// </summary>
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Order values run from 1 to 126 and fix the sequence in which elements are written. Enum
        /// values go out as their XmlEnum text, not their number. The constructor default
        /// TONE_AND_VIBRATION has numeric value 2 but is written as
        /// &lt;MsgTone&gt;22&lt;/MsgTone&gt;.
        /// </summary>
        [XmlElement("MsgTone", Order = 1)]
        public MsgToneEnum MsgTone { get; set; }

        /// <summary>
        /// The constructor default TONE_AND_VIBRATION is numeric 2 in code, but its XmlEnum text
        /// makes it appear as 1 in the file.
        /// </summary>
        [XmlElement("MsgVibrate", Order = 2)]
        public MsgVibrateEnum MsgVibrate { get; set; }

        /// <summary>
        /// KeyToneEnum.ON is numeric 1 in code but is written as 3, while OFF is written as 0. Code
        /// that reads this property sees only the enum member, never the XML text.
        /// </summary>
        [XmlElement("KeyTone", Order = 3)]
        public KeyToneEnum KeyTone { get; set; }

        /// <summary>
        /// The default ON_30_SECONDS has numeric value 3 but is written as 30. Casting the enum to
        /// an integer therefore gives a different number from the one stored in the file.
        /// </summary>
        [XmlElement("BacklightTimeout", Order = 4)]
        public BacklightTimeoutEnum BacklightTimeout { get; set; }

        /// <summary>
        /// The default is OFF, written as 0. AFTER_SUNSET and ALWAYS follow as 1 and 2, so for this
        /// enum the text and the number agree.
        /// </summary>
        [XmlElement("AutoLight", Order = 5)]
        public AutoLightEnum AutoLight { get; set; }

        /// <summary>
        /// XmlArray plus XmlArrayItem produce a wrapper element holding one child per entry. The
        /// constructor's list, which holds only SETUP, serializes as
        /// &lt;MainMenu&gt;&lt;MmItem&gt;5&lt;/MmItem&gt;&lt;/MainMenu&gt;, because SETUP is
        /// numeric 4 but its XmlEnum text is 5. This is a public field rather than a property, so
        /// the serializer reads and writes it directly.
        /// </summary>
        [XmlArray("MainMenu", Order = 6)]
        [XmlArrayItem("MmItem")]
        public List<MmItemEnum> MainMenu;

        /// <summary>
        /// The default TRACK_UP is written as 1. The only other choice, NORTH_UP, is written as 0.
        /// </summary>
        [XmlElement("MapOrientation", Order = 7)]
        public MapOrientationEnum MapOrientation { get; set; }

        /// <summary>
        /// OffOnEnum is shared by many on/off settings in this class, and every one of them writes
        /// OFF as 0 and ON as 1. AutoZoom defaults to OFF.
        /// </summary>
        [XmlElement("AutoZoom", Order = 8)]
        public OffOnEnum AutoZoom { get; set; }

        /// <summary>
        /// The default BEARING is written as 0. COURSE is written as 2, and text 1 belongs to
        /// UNKNOWN_1, so a file holding 1 reads back as that member.
        /// </summary>
        [XmlElement("GoToLine", Order = 9)]
        public GoToLineEnum GoToLine { get; set; }

        /// <summary>
        /// MapPointsZoom and WaypointsZoom share PointsZoomEnum. Both default to ZOOM_AUTO, which
        /// is written as 1.
        /// </summary>
        [XmlElement("MapPointsZoom", Order = 10)]
        public PointsZoomEnum MapPointsZoom { get; set; }

        [XmlElement("WaypointsZoom", Order = 11)]
        public PointsZoomEnum WaypointsZoom { get; set; }

        /// <summary>
        /// MARINE is numeric 1 but is written as 2. The default NORMAL is written as 0.
        /// </summary>
        [XmlElement("MarineColors", Order = 12)]
        public MarineColorEnum MarineColors { get; set; }

        /// <summary>
        /// The default AUTO is numeric 3 in code and is written as 2.
        /// </summary>
        [XmlElement("TrackRecordMethod", Order = 13)]
        public TrackRecordMethodEnum TrackRecordMethod { get; set; }

        /// <summary>
        /// A DecimalValue object is kept as a public field so XmlSerializer serializes it as a
        /// nested element. The constructor allocates it before setting its Value to 25; without
        /// that allocation, the assignment would dereference null.
        /// </summary>
        [XmlElement("TrackInterval", Order = 14)]
        public DecimalValue TrackInterval;

        /// <summary>
        /// XmlIgnore keeps the integer out of the XML. The value reaches the file only through
        /// UltraTrackIntervalString below, which reads and writes this property, so the two always
        /// hold the same number.
        /// </summary>
        [XmlIgnore]
        public Int32 UltraTrackInterval { get; set; }

        /// <summary>
        /// The element name UltraTracInterval is spelled differently from the property name. The
        /// XML name is what the serializer matches on reading, so changing this attribute text
        /// changes which element fills the value.
        /// </summary>
        [XmlElement("UltraTracInterval", Order = 15)]
        public string UltraTrackIntervalString
        {
            // The D2 format pads to at least two digits using the invariant culture: 60 gives
            // "60", 7 gives "07", 125 gives "125" and -5 gives "-05".
            get { return UltraTrackInterval.ToString("D2", CultureInfo.InvariantCulture); }
            // Text that does not parse is silently ignored. The property then keeps whatever it
            // held before, which for a freshly constructed object is the constructor default of
            // 60, rather than deserialization throwing.
            set
            {
                Int32 tmp;
                // NumberStyles.Any with the invariant culture accepts surrounding whitespace, a
                // sign, thousands separators, a decimal point and an exponent. "1,000" becomes
                // 1000 and "60.0" becomes 60. "60.5" fails because an integer parse only allows a
                // zero fraction, and a null value or a number outside the Int32 range also fails.
                if (Int32.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out tmp))
                {
                    // Reached only on a successful parse, so the stored integer changes only when
                    // the text held a valid whole number.
                    UltraTrackInterval = tmp;
                }
            }
        }

        /// <summary>
        /// AutoStart and AutoSave both default to OFF, written as 0.
        /// </summary>
        [XmlElement("AutoStart", Order = 16)]
        public OffOnEnum AutoStart { get; set; }

        [XmlElement("AutoSave", Order = 17)]
        public OffOnEnum AutoSave { get; set; }

        /// <summary>
        /// The default OFF is written as 0 and ON as 1.
        /// </summary>
        [XmlElement("AutoPause", Order = 18)]
        public AutoPauseEnum AutoPause { get; set; }

        /// <summary>
        /// AnchorDragEnum has a single member, UNUSED, written as 0, so this element always holds 0
        /// when written. The distance next to it is a separate DecimalValue set to 0 by the
        /// constructor.
        /// </summary>
        [XmlElement("AnchorDrag", Order = 19)]
        public AnchorDragEnum AnchorDrag { get; set; }

        /// <summary>
        /// Allocated in the constructor before its Value is set, like every DecimalValue field in
        /// this class.
        /// </summary>
        [XmlElement("AnchorDragDist", Order = 20)]
        public DecimalValue AnchorDragDist;

        /// <summary>
        /// OffCourseEnum also has only UNUSED, written as 0. OffCourseDist below is the matching
        /// value object, defaulting to 0.
        /// </summary>
        [XmlElement("OffCourse", Order = 21)]
        public OffCourseEnum OffCourse { get; set; }

        [XmlElement("OffCourseDist", Order = 22)]
        public DecimalValue OffCourseDist;

        /// <summary>
        /// The default TIME_24_HOURS is written as 0, and TIME_12_HOURS as 1.
        /// </summary>
        [XmlElement("TimeFormat", Order = 23)]
        public TimeFormatEnum TimeFormat { get; set; }

        /// <summary>
        /// The default AUTO is written as 2.
        /// </summary>
        [XmlElement("DstMode", Order = 24)]
        public DstModeEnum DstMode { get; set; }

        /// <summary>
        /// OtherTimeZone (Order 25) comes before TimeZone (Order 26) in the file, although the
        /// property order in code suggests nothing about which is primary. Both use TimeZoneEnum
        /// and default to AUTOMATIC, written as 28.
        /// </summary>
        [XmlElement("OtherTimeZone", Order = 25)]
        public TimeZoneEnum OtherTimeZone { get; set; }

        [XmlElement("TimeZone", Order = 26)]
        public TimeZoneEnum TimeZone { get; set; }

        /// <summary>
        /// The default METRIC is numeric 0 and is written as 9.
        /// </summary>
        [XmlElement("DistanceUnits", Order = 27)]
        public DistanceUnitsEnum DistanceUnits { get; set; }

        /// <summary>
        /// The default METERS is numeric 1 and is written as 11.
        /// </summary>
        [XmlElement("ElevationUnits", Order = 28)]
        public ElevationUnitsEnum ElevationUnits { get; set; }

        /// <summary>
        /// The default METERS_HR is numeric 4 and is written as 124.
        /// </summary>
        [XmlElement("VerticalSpeedUnits", Order = 29)]
        public VerticalSpeedUnitsEnum VerticalSpeedUnits { get; set; }

        /// <summary>
        /// The default METERS is numeric 2 and is written as 11, the same text that
        /// ElevationUnitsEnum.METERS uses.
        /// </summary>
        [XmlElement("DepthUnits", Order = 30)]
        public DepthUnitsEnum DepthUnits { get; set; }

        /// <summary>
        /// The default CELCIUS, spelled as in the enum, is written as 37.
        /// </summary>
        [XmlElement("TemperatureUnits", Order = 31)]
        public TemperatureUnitsEnum TemperatureUnits { get; set; }

        /// <summary>
        /// The default MILLIBARS is numeric 1 and is written as 27.
        /// </summary>
        [XmlElement("PressureUnits", Order = 32)]
        public PressureUnitsEnum PressureUnits { get; set; }

        /// <summary>
        /// The default ON_DEMAND is written as 0.
        /// </summary>
        [XmlElement("SensorMode", Order = 33)]
        public SensorModeEnum SensorMode { get; set; }

        /// <summary>
        /// The default DEGREES is numeric 2 in code and is written as 0.
        /// </summary>
        [XmlElement("HeadingDisplay", Order = 34)]
        public HeadingDisplayEnum HeadingDisplay { get; set; }

        /// <summary>
        /// The default MAGNETIC is numeric 1 and is written as 18.
        /// </summary>
        [XmlElement("NorthReference", Order = 35)]
        public NorthReferenceEnum NorthReference { get; set; }

        /// <summary>
        /// A DecimalValue set to 0 by the constructor.
        /// </summary>
        [XmlElement("MagneticVariation", Order = 36)]
        public DecimalValue MagneticVariation;

        /// <summary>
        /// The default AUTO is written as 0, and OFF is written as 1.
        /// </summary>
        [XmlElement("Compass", Order = 37)]
        public CompassEnum Compass { get; set; }

        /// <summary>
        /// The default AUTO is numeric 0 but is written as 1.
        /// </summary>
        [XmlElement("CompassAutoswitch", Order = 38)]
        public CompassAutoswitchEnum CompassAutoswitch { get; set; }

        /// <summary>
        /// The default CONTINUOUS is written as 2.
        /// </summary>
        [XmlElement("AltimeterAutoCalAdv", Order = 39)]
        public AltimeterAutoCalAdvEnum AltimeterAutoCalAdv { get; set; }

        /// <summary>
        /// The default AMB_PRESS is numeric 0 and is written as 8. FIXED is written as 9 and
        /// VARIABLE as 10.
        /// </summary>
        [XmlElement("BarometerMode", Order = 40)]
        public BarometerModeEnum BarometerMode { get; set; }

        /// <summary>
        /// The default ELEV_DIST is written as 1.
        /// </summary>
        [XmlElement("AltimeterPlotType", Order = 41)]
        public AltimeterPlotTypeEnum AltimeterPlotType { get; set; }

        /// <summary>
        /// UGridCat and UGridSubCat both default to UTM, written as 0. They are separate enum
        /// types, so a value of one cannot be assigned to the other without a cast.
        /// </summary>
        [XmlElement("UGridCat", Order = 42)]
        public UGridCatEnum UGridCat { get; set; }

        [XmlElement("UGridSubCat", Order = 43)]
        public UGridSubCatEnum UGridSubCat { get; set; }

        /// <summary>
        /// Orders 44 through 52 are independent DecimalValue objects. Each one is allocated in the
        /// constructor and then given its default Value there; most of them default to 0.
        /// </summary>
        [XmlElement("UGridFE", Order = 44)]
        public DecimalValue UGridFE;

        [XmlElement("UGridFN", Order = 45)]
        public DecimalValue UGridFN;

        [XmlElement("UGridK0", Order = 46)]
        public DecimalValue UGridK0;

        [XmlElement("UGridLono", Order = 47)]
        public DecimalValue UGridLono;

        [XmlElement("UGridFld7", Order = 48)]
        public DecimalValue UGridFld7;

        [XmlElement("UGridFld8", Order = 49)]
        public DecimalValue UGridFld8;

        [XmlElement("UGridFld9", Order = 50)]
        public DecimalValue UGridFld9;

        [XmlElement("UGridLatPt2", Order = 51)]
        public DecimalValue UGridLatPt2;

        [XmlElement("UGridLonPt2", Order = 52)]
        public DecimalValue UGridLonPt2;

        /// <summary>
        /// Orders 53 through 57 are further DecimalValue objects. The constructor sets every one of
        /// them to 0.
        /// </summary>
        [XmlElement("UDatumDF", Order = 53)]
        public DecimalValue UDatumDF;

        [XmlElement("UDatumDA", Order = 54)]
        public DecimalValue UDatumDA;

        [XmlElement("UDatumDX", Order = 55)]
        public DecimalValue UDatumDX;

        [XmlElement("UDatumDY", Order = 56)]
        public DecimalValue UDatumDY;

        [XmlElement("UDatumDZ", Order = 57)]
        public DecimalValue UDatumDZ;

        /// <summary>
        /// The default HDDD_MM_MMM is written as 1.
        /// </summary>
        [XmlElement("PosnFormat", Order = 58)]
        public PosnFormatEnum PosnFormat { get; set; }

        /// <summary>
        /// The default WGS_84 is numeric 0x6D (109) in code but is written as 108. Converting
        /// between the XML text and the enum must go through the attributes, not through a numeric
        /// cast.
        /// </summary>
        [XmlElement("DatumIdx", Order = 59)]
        public DatumIdxEnum DatumIdx { get; set; }

        /// <summary>
        /// The default WGS_84 is numeric 0x14 (20) in code but is written as 18.
        /// </summary>
        [XmlElement("SpheroidIdx", Order = 60)]
        public SpheroidIdxEnum SpheroidIdx { get; set; }

        /// <summary>
        /// SymbolGroupEnum has only UNUSED, written as 0.
        /// </summary>
        [XmlElement("SymbolGroup", Order = 61)]
        public SymbolGroupEnum SymbolGroup { get; set; }

        /// <summary>
        /// The three sensor switches, HRSensorEnabled, CadenceSensorEnabled and TempeEnabled, all
        /// default to OFF, written as 0.
        /// </summary>
        [XmlElement("HRSensorEnabled", Order = 62)]
        public OffOnEnum HRSensorEnabled { get; set; }

        [XmlElement("CadenceSensorEnabled", Order = 63)]
        public OffOnEnum CadenceSensorEnabled { get; set; }

        [XmlElement("TempeEnabled", Order = 64)]
        public OffOnEnum TempeEnabled { get; set; }

        /// <summary>
        /// Defaults to OFF, written as 0.
        /// </summary>
        [XmlElement("ChirpSearchingEnabled", Order = 65)]
        public OffOnEnum ChirpSearchingEnabled { get; set; }

        /// <summary>
        /// HoldUpKey defaults to TIMER, written as 5. HoldDownKey defaults to FLASHLIGHT, written
        /// as 4. HoldHotKeySettingsEnum numbers TIMER as 5, while DataPageHotKeySettingsEnum
        /// numbers its TIMER as 6, so members of the same name in the two enums are not
        /// interchangeable.
        /// </summary>
        [XmlElement("HoldUpKey", Order = 66)]
        public HoldHotKeySettingsEnum HoldUpKey { get; set; }

        [XmlElement("HoldDownKey", Order = 67)]
        public HoldHotKeySettingsEnum HoldDownKey { get; set; }

        /// <summary>
        /// The back key defaults to TIME, written as 0. The up and down keys default to
        /// SCROLL_DATA, written as 5.
        /// </summary>
        [XmlElement("DataPageBackKey", Order = 68)]
        public DataPageHotKeySettingsEnum DataPageBackKey { get; set; }

        [XmlElement("DataPageUpKey", Order = 69)]
        public DataPageHotKeySettingsEnum DataPageUpKey { get; set; }

        [XmlElement("DataPageDownKey", Order = 70)]
        public DataPageHotKeySettingsEnum DataPageDownKey { get; set; }

        /// <summary>
        /// The default NONE is numeric 3 and is written as 3.
        /// </summary>
        [XmlElement("ProxAlertNotification", Order = 71)]
        public AlertNotificationSettingsEnum ProxAlertNotification { get; set; }

        /// <summary>
        /// Each alert is a nested class instance written as a child element that holds its own
        /// ordered sub-elements, for example
        /// &lt;DistIntervalAlert&gt;&lt;Active&gt;0&lt;/Active&gt;…&lt;/DistIntervalAlert&gt;. The
        /// constructor allocates every alert object.
        /// </summary>
        [XmlElement("DistIntervalAlert", Order = 72)]
        public DistanceAlert DistIntervalAlert;

        [XmlElement("DistDestinationAlert", Order = 73)]
        public DistanceAlert DistDestinationAlert;

        [XmlElement("DistOffCourseAlert", Order = 74)]
        public DistanceAlert DistOffCourseAlert;

        /// <summary>
        /// The constructor allocates the speed alerts but assigns them no defaults. Their enum
        /// properties therefore hold the value 0: Active and Set are OFF, Notification is TONE and
        /// Units is KM_H, written as 0, 0, 0 and 1.
        /// </summary>
        [XmlElement("SpeedMinAlert", Order = 75)]
        public SpeedAlert SpeedMinAlert;

        [XmlElement("SpeedMaxAlert", Order = 76)]
        public SpeedAlert SpeedMaxAlert;

        /// <summary>
        /// The time alerts also get no explicit defaults, so Time is 0 and Notification is TONE,
        /// the zero member, rather than NONE.
        /// </summary>
        [XmlElement("TimeIntervalAlert", Order = 77)]
        public TimeAlert TimeIntervalAlert;

        [XmlElement("TimeSunsetAlert", Order = 78)]
        public TimeAlert TimeSunsetAlert;

        [XmlElement("TimeETAAlert", Order = 79)]
        public TimeAlert TimeETAAlert;

        /// <summary>
        /// The elevation alerts reuse DistanceAlert and get no defaults. Units therefore hold FEET,
        /// the zero member, written as 7.
        /// </summary>
        [XmlElement("ElevMinAlert", Order = 80)]
        public DistanceAlert ElevMinAlert;

        [XmlElement("ElevMaxAlert", Order = 81)]
        public DistanceAlert ElevMaxAlert;

        [XmlElement("ElevAscentAlert", Order = 82)]
        public DistanceAlert ElevAscentAlert;

        [XmlElement("ElevDescentAlert", Order = 83)]
        public DistanceAlert ElevDescentAlert;

        /// <summary>
        /// NavArrivalAlert carries only Set and Notification. Without explicit defaults, Set is OFF
        /// and Notification is TONE.
        /// </summary>
        [XmlElement("NavArrivalPointsAlert", Order = 84)]
        public NavArrivalAlert NavArrivalPointsAlert;

        [XmlElement("NavArrivalTracksAlert", Order = 85)]
        public NavArrivalAlert NavArrivalTracksAlert;

        [XmlElement("NavArrivalRoutesAlert", Order = 86)]
        public NavArrivalAlert NavArrivalRoutesAlert;

        /// <summary>
        /// The pace alerts reuse TimeAlert and start with Time 0 and Notification TONE.
        /// </summary>
        [XmlElement("PaceMinAlert", Order = 87)]
        public TimeAlert PaceMinAlert;

        [XmlElement("PaceMaxAlert", Order = 88)]
        public TimeAlert PaceMaxAlert;

        /// <summary>
        /// The heart-rate, cadence and battery alerts are DecimalValueAlert objects. Of these, only
        /// BattPercentAlert is given defaults in the constructor.
        /// </summary>
        [XmlElement("HRMinAlert", Order = 89)]
        public DecimalValueAlert HRMinAlert;

        [XmlElement("HRMaxAlert", Order = 90)]
        public DecimalValueAlert HRMaxAlert;

        [XmlElement("HRZoneAlert", Order = 91)]
        public DecimalValueAlert HRZoneAlert;

        [XmlElement("CadMinAlert", Order = 92)]
        public DecimalValueAlert CadMinAlert;

        [XmlElement("CadMaxAlert", Order = 93)]
        public DecimalValueAlert CadMaxAlert;

        [XmlElement("BattPercentAlert", Order = 94)]
        public DecimalValueAlert BattPercentAlert;

        /// <summary>
        /// None of the four time-page settings is assigned in the constructor, so each holds its
        /// zero member. TimePageLayout is HH_MM, SecondsStyle is NONE, TimePageData is NONE_DAY_DD
        /// and TimePageIcons is HIDE, each written as 0.
        /// </summary>
        [XmlElement("TimePageLayout", Order = 95)]
        public TimePageLayoutEnum TimePageLayout { get; set; }

        [XmlElement("SecondsStyle", Order = 96)]
        public SecondsStyleEnum SecondsStyle { get; set; }

        [XmlElement("TimePageData", Order = 97)]
        public TimePageDataEnum TimePageData { get; set; }

        [XmlElement("TimePageIcons", Order = 98)]
        public TimePageIconsEnum TimePageIcons { get; set; }

        /// <summary>
        /// XmlElement on a list gives no wrapper. Each DataPage is written as its own sibling
        /// &lt;DataPage&gt; element, and on reading, elements are gathered into the list by that
        /// name. The three lists are told apart only by their element names DataPage, NavDataPage
        /// and IndoorDataPage. An empty list writes nothing.
        /// </summary>
        [XmlElement("DataPage", Order = 99)]
        public List<DataPage> DataPageList;

        [XmlElement("NavDataPage", Order = 100)]
        public List<DataPage> NavDataPageList;

        [XmlElement("IndoorDataPage", Order = 101)]
        public List<DataPage> IndoorDataPageList;

        /// <summary>
        /// Age, height and weight are UInt16, so they range from 0 to 65535. None is set in the
        /// constructor, so each starts at 0. A negative or larger number in the XML makes
        /// deserialization throw rather than clamp.
        /// </summary>
        [XmlElement("FitProfileAge", Order = 102)]
        public UInt16 FitProfileAge { get; set; }

        [XmlElement("FitProfileHeight", Order = 103)]
        public UInt16 FitProfileHeight { get; set; }

        [XmlElement("FitProfileWeight", Order = 104)]
        public UInt16 FitProfileWeight { get; set; }

        /// <summary>
        /// Not set in the constructor, so it holds the zero member FEMALE, written as 0.
        /// FitProfileLifeAthlete likewise starts at NO.
        /// </summary>
        [XmlElement("FitProfileGender", Order = 105)]
        public FitProfileGenderEnum FitProfileGender { get; set; }

        [XmlElement("FitProfileLifeAthlete", Order = 106)]
        public FitProfileLifeAthleteEnum FitProfileLifeAthlete { get; set; }

        /// <summary>
        /// The five heart-rate zones and the maximum heart rate are DecimalValue objects that the
        /// constructor allocates but gives no Value.
        /// </summary>
        [XmlElement("FitProfileHRZone1", Order = 107)]
        public DecimalValue FitProfileHRZone1;

        [XmlElement("FitProfileHRZone2", Order = 108)]
        public DecimalValue FitProfileHRZone2;

        [XmlElement("FitProfileHRZone3", Order = 109)]
        public DecimalValue FitProfileHRZone3;

        [XmlElement("FitProfileHRZone4", Order = 110)]
        public DecimalValue FitProfileHRZone4;

        [XmlElement("FitProfileHRZone5", Order = 111)]
        public DecimalValue FitProfileHRZone5;

        [XmlElement("FitProfileMaxHR", Order = 112)]
        public DecimalValue FitProfileMaxHR;

        /// <summary>
        /// Not set in the constructor, so it starts at OFF, written as 0. DISTANCE is written as 1.
        /// </summary>
        [XmlElement("FitProfileAutoLap", Order = 113)]
        public FitProfileAutoLapEnum FitProfileAutoLap { get; set; }

        /// <summary>
        /// Allocated in the constructor but given no Value there.
        /// </summary>
        [XmlElement("FitProfileAutoLapDist", Order = 114)]
        public DecimalValue FitProfileAutoLapDist;

        /// <summary>
        /// Starts at OTHER, written as 0, because the constructor does not set it.
        /// </summary>
        [XmlElement("FITActivity", Order = 115)]
        public FITActivityEnum FITActivity { get; set; }

        /// <summary>
        /// The file-output switches and the remaining OffOnEnum settings through Order 126 are not
        /// assigned in the constructor, so each starts at OFF, written as 0.
        /// </summary>
        [XmlElement("FileOutputGPX", Order = 116)]
        public OffOnEnum FileOutputGPX { get; set; }

        [XmlElement("FileOutputFIT", Order = 117)]
        public OffOnEnum FileOutputFIT { get; set; }

        [XmlElement("CompassPrimaryLetters", Order = 118)]
        public OffOnEnum CompassPrimaryLetters { get; set; }

        [XmlElement("TrainingIndoors", Order = 119)]
        public OffOnEnum TrainingIndoors { get; set; }

        [XmlElement("FootPod", Order = 120)]
        public OffOnEnum FootPod { get; set; }

        /// <summary>
        /// AutoPauseNtfcn and AutoLapNtfcn are not set, so both hold TONE, the zero member of
        /// AutoNtfcnEnum, rather than NONE.
        /// </summary>
        [XmlElement("AutoPauseNtfcn", Order = 121)]
        public AutoNtfcnEnum AutoPauseNtfcn { get; set; }

        [XmlElement("AutoLapNtfcn", Order = 122)]
        public AutoNtfcnEnum AutoLapNtfcn { get; set; }

        [XmlElement("ThreeDSpeed", Order = 123)]
        public OffOnEnum ThreeDSpeed { get; set; }

        [XmlElement("ThreeDDistance", Order = 124)]
        public OffOnEnum ThreeDDistance { get; set; }

        [XmlElement("SkiModeAutoLap", Order = 125)]
        public OffOnEnum SkiModeAutoLap { get; set; }

        [XmlElement("SkiModeAutoPause", Order = 126)]
        public OffOnEnum SkiModeAutoPause { get; set; }

        /// <summary>
        /// XmlSerializer calls this constructor before it applies the elements it reads. Any
        /// element missing from a file therefore keeps the default assigned here. The allocation
        /// block must run before the value block, because the later lines write through fields such
        /// as TrackInterval.Value.
        /// </summary>
        public Settings()
        {
            // Every DecimalValue, alert object and list is allocated here. The default assignments
            // further down dereference these objects, and none of them may be null when
            // serialized.
            MainMenu = new List<MmItemEnum>();
            TrackInterval = new DecimalValue();
            AnchorDragDist = new DecimalValue();
            OffCourseDist = new DecimalValue();
            MagneticVariation = new DecimalValue();
            UGridFE = new DecimalValue();
            UGridFN = new DecimalValue();
            UGridK0 = new DecimalValue();
            UGridLono = new DecimalValue();
            UGridFld7 = new DecimalValue();
            UGridFld8 = new DecimalValue();
            UGridFld9 = new DecimalValue();
            UGridLatPt2 = new DecimalValue();
            UGridLonPt2 = new DecimalValue();
            UDatumDF = new DecimalValue();
            UDatumDA = new DecimalValue();
            UDatumDX = new DecimalValue();
            UDatumDY = new DecimalValue();
            UDatumDZ = new DecimalValue();
            // Creating an alert also creates its inner Value object through the alert class's
            // field initializer. DistIntervalAlert.Value.Value and BattPercentAlert.Value.Value
            // further down rely on that.
            DistIntervalAlert = new DistanceAlert();
            DistDestinationAlert = new DistanceAlert();
            DistOffCourseAlert = new DistanceAlert();
            SpeedMinAlert = new SpeedAlert();
            SpeedMaxAlert = new SpeedAlert();
            TimeIntervalAlert = new TimeAlert();
            TimeSunsetAlert = new TimeAlert();
            TimeETAAlert = new TimeAlert();
            ElevMinAlert = new DistanceAlert();
            ElevMaxAlert = new DistanceAlert();
            ElevAscentAlert = new DistanceAlert();
            ElevDescentAlert = new DistanceAlert();
            NavArrivalPointsAlert = new NavArrivalAlert();
            NavArrivalTracksAlert = new NavArrivalAlert();
            NavArrivalRoutesAlert = new NavArrivalAlert();
            PaceMinAlert = new TimeAlert();
            PaceMaxAlert = new TimeAlert();
            HRMinAlert = new DecimalValueAlert();
            HRMaxAlert = new DecimalValueAlert();
            HRZoneAlert = new DecimalValueAlert();
            CadMinAlert = new DecimalValueAlert();
            CadMaxAlert = new DecimalValueAlert();
            BattPercentAlert = new DecimalValueAlert();
            // The three page lists start empty, so a fresh instance writes no DataPage,
            // NavDataPage or IndoorDataPage elements.
            DataPageList = new List<DataPage>();
            NavDataPageList = new List<DataPage>();
            IndoorDataPageList = new List<DataPage>();
            FitProfileHRZone1 = new DecimalValue();
            FitProfileHRZone2 = new DecimalValue();
            FitProfileHRZone3 = new DecimalValue();
            FitProfileHRZone4 = new DecimalValue();
            FitProfileHRZone5 = new DecimalValue();
            FitProfileMaxHR = new DecimalValue();
            FitProfileAutoLapDist = new DecimalValue();

            // Mapping the defaults for each value. Try to make this line up with the XML_NN numbering.
            MsgTone = MsgToneEnum.TONE_AND_VIBRATION;
            // Serialized as 1 even though TONE_AND_VIBRATION is numeric 2.
            MsgVibrate = MsgVibrateEnum.TONE_AND_VIBRATION;

            // ON is serialized as 3.
            KeyTone = KeyToneEnum.ON;
            // ON_30_SECONDS is serialized as 30.
            BacklightTimeout = BacklightTimeoutEnum.ON_30_SECONDS;
            AutoLight = AutoLightEnum.OFF;

            // After this assignment, MainMenu holds exactly one entry, SETUP, which is written as
            // 5.
            MainMenu = new List<MmItemEnum>();
            MainMenu.Add(MmItemEnum.SETUP);

            // These map defaults serialize as 1 for TRACK_UP, 0 for OFF, 0 for BEARING, 1 and 1
            // for the two zoom settings, and 0 for NORMAL.
            MapOrientation = MapOrientationEnum.TRACK_UP;
            AutoZoom = OffOnEnum.OFF;
            GoToLine = GoToLineEnum.BEARING;
            MapPointsZoom = PointsZoomEnum.ZOOM_AUTO;
            WaypointsZoom = PointsZoomEnum.ZOOM_AUTO;
            MarineColors = MarineColorEnum.NORMAL;

            // AUTO is written as 2. The two intervals follow: TrackInterval.Value is 25, and
            // UltraTrackInterval is 60, which the string property writes as "60".
            TrackRecordMethod = TrackRecordMethodEnum.AUTO;
            TrackInterval.Value = 25;
            UltraTrackInterval = 60;

            // All three recording switches start off, each written as 0.
            AutoStart = OffOnEnum.OFF;
            AutoSave = OffOnEnum.OFF;
            AutoPause = AutoPauseEnum.OFF;

            // UNUSED is the only member of AnchorDragEnum, so this is also the value any instance
            // holds unless a cast forces another.
            AnchorDrag = AnchorDragEnum.UNUSED;
            AnchorDragDist.Value = 0;

            // UNUSED is the only member of OffCourseEnum. The distance starts at 0.
            OffCourse = OffCourseEnum.UNUSED;
            OffCourseDist.Value = 0;

            // TIME_24_HOURS is written as 0.
            TimeFormat = TimeFormatEnum.TIME_24_HOURS;

            // DstMode AUTO is written as 2, and both time-zone settings AUTOMATIC as 28.
            DstMode = DstModeEnum.AUTO;
            OtherTimeZone = TimeZoneEnum.AUTOMATIC;
            TimeZone = TimeZoneEnum.AUTOMATIC;

            // The unit defaults serialize as 9, 11, 124, 11, 37 and 27, matching the XmlEnum text
            // of each chosen member rather than their numeric values.
            DistanceUnits = DistanceUnitsEnum.METRIC;
            ElevationUnits = ElevationUnitsEnum.METERS;
            VerticalSpeedUnits = VerticalSpeedUnitsEnum.METERS_HR;
            DepthUnits = DepthUnitsEnum.METERS;
            TemperatureUnits = TemperatureUnitsEnum.CELCIUS;
            PressureUnits = PressureUnitsEnum.MILLIBARS;

            // ON_DEMAND gives 0, DEGREES gives 0 and MAGNETIC gives 18. The magnetic variation
            // value starts at 0.
            SensorMode = SensorModeEnum.ON_DEMAND;
            HeadingDisplay = HeadingDisplayEnum.DEGREES;
            NorthReference = NorthReferenceEnum.MAGNETIC;
            MagneticVariation.Value = 0;

            // AUTO is written as 0 for Compass but as 1 for CompassAutoswitch, because the two
            // enums assign different text to their AUTO members.
            Compass = CompassEnum.AUTO;
            CompassAutoswitch = CompassAutoswitchEnum.AUTO;

            // These altimeter defaults serialize as 2, 8 and 1.
            AltimeterAutoCalAdv = AltimeterAutoCalAdvEnum.CONTINUOUS;
            BarometerMode = BarometerModeEnum.AMB_PRESS;
            AltimeterPlotType = AltimeterPlotTypeEnum.ELEV_DIST;

            // Both grid enums start at UTM, written as 0. The numeric grid values are set next.
            UGridCat = UGridCatEnum.UTM;
            UGridSubCat = UGridSubCatEnum.UTM;
            UGridFE.Value = 1000000;
            UGridFN.Value = 100000;
            // The M suffix makes these decimal literals, so the digits are kept exactly as typed
            // rather than rounded through a binary floating-point value.
            UGridK0.Value = 0.9996M;
            UGridLono.Value = -1.658063M;
            // The remaining grid fields and all five datum fields start at 0.
            UGridFld7.Value = 0;
            UGridFld8.Value = 0;
            UGridFld9.Value = 0;
            UGridLatPt2.Value = 0;
            UGridLonPt2.Value = 0;
            UDatumDF.Value = 0;
            UDatumDA.Value = 0;
            UDatumDX.Value = 0;
            UDatumDY.Value = 0;
            UDatumDZ.Value = 0;

            // HDDD_MM_MMM is written as 1. WGS_84 is written as 108 for the datum and 18 for the
            // spheroid.
            PosnFormat = PosnFormatEnum.HDDD_MM_MMM;
            DatumIdx = DatumIdxEnum.WGS_84;
            SpheroidIdx = SpheroidIdxEnum.WGS_84;

            // UNUSED is the only member of SymbolGroupEnum.
            SymbolGroup = SymbolGroupEnum.UNUSED;

            // All external-sensor switches and ChirpSearchingEnabled start off.
            HRSensorEnabled = OffOnEnum.OFF;
            CadenceSensorEnabled = OffOnEnum.OFF;
            TempeEnabled = OffOnEnum.OFF;

            ChirpSearchingEnabled = OffOnEnum.OFF;

            // The hot-key defaults serialize as 5, 4, 0, 5 and 5.
            HoldUpKey = HoldHotKeySettingsEnum.TIMER;
            HoldDownKey = HoldHotKeySettingsEnum.FLASHLIGHT;
            DataPageBackKey = DataPageHotKeySettingsEnum.TIME;
            DataPageUpKey = DataPageHotKeySettingsEnum.SCROLL_DATA;
            DataPageDownKey = DataPageHotKeySettingsEnum.SCROLL_DATA;

            // NONE is written as 3. The three distance alerts that follow start inactive and unset
            // with no notification. DistIntervalAlert is written in METERS (text 11), while the
            // destination and off-course alerts are written in KILOMETERS (text 9).
            ProxAlertNotification = AlertNotificationSettingsEnum.NONE;
            DistIntervalAlert.Active = OffOnEnum.OFF;
            DistIntervalAlert.Set = OffOnEnum.OFF;
            DistIntervalAlert.Notification = AlertNotificationSettingsEnum.NONE;
            // Assigns into the inner DecimalValue that DistanceAlert creates in its field
            // initializer; without that initializer, this line would throw a
            // NullReferenceException.
            DistIntervalAlert.Value.Value = 9000000;
            DistIntervalAlert.Units = DistanceUnitSettingsEnum.METERS;
            DistDestinationAlert.Active = OffOnEnum.OFF;
            DistDestinationAlert.Set = OffOnEnum.OFF;
            DistDestinationAlert.Notification = AlertNotificationSettingsEnum.NONE;
            DistDestinationAlert.Value.Value = 0;
            DistDestinationAlert.Units = DistanceUnitSettingsEnum.KILOMETERS;
            DistOffCourseAlert.Active = OffOnEnum.OFF;
            DistOffCourseAlert.Set = OffOnEnum.OFF;
            DistOffCourseAlert.Notification = AlertNotificationSettingsEnum.NONE;
            DistOffCourseAlert.Value.Value = 0;
            DistOffCourseAlert.Units = DistanceUnitSettingsEnum.KILOMETERS;

            // The battery alert is the only alert given Active ON by the constructor. Its Set
            // stays OFF, Notification is NONE (written as 3), and its value is 20.
            BattPercentAlert.Active = OffOnEnum.ON;
            BattPercentAlert.Set = OffOnEnum.OFF;
            BattPercentAlert.Notification = AlertNotificationSettingsEnum.NONE;
            BattPercentAlert.Value.Value = 20;
        }

        /// <summary>
        /// DistanceAlert writes five child elements in the order Active, Set, Notification, Value,
        /// Units. The inline initializer on Value means every instance, whether built in code or by
        /// XmlSerializer, starts with a non-null Value.
        /// </summary>
        [Serializable]
        public class DistanceAlert
        {
            [XmlElement("Active", Order = 1)]
            public OffOnEnum Active { get; set; }

            [XmlElement("Set", Order = 2)]
            public OffOnEnum Set { get; set; }

            [XmlElement("Notification", Order = 3)]
            public AlertNotificationSettingsEnum Notification { get; set; }

            [XmlElement("Value", Order = 4)]
            public DecimalValue Value = new DecimalValue();

            [XmlElement("Units", Order = 5)]
            public DistanceUnitSettingsEnum Units { get; set; }
        }

        /// <summary>
        /// SpeedAlert has the same shape as DistanceAlert, but its Units come from
        /// SpeedUnitSettingsEnum, whose zero member KM_H is written as 1.
        /// </summary>
        [Serializable]
        public class SpeedAlert
        {
            [XmlElement("Active", Order = 1)]
            public OffOnEnum Active { get; set; }

            [XmlElement("Set", Order = 2)]
            public OffOnEnum Set { get; set; }

            [XmlElement("Notification", Order = 3)]
            public AlertNotificationSettingsEnum Notification { get; set; }

            [XmlElement("Value", Order = 4)]
            public DecimalValue Value = new DecimalValue();

            [XmlElement("Units", Order = 5)]
            public SpeedUnitSettingsEnum Units { get; set; }
        }

        /// <summary>
        /// TimeAlert stores an unsigned 32-bit Time in place of a value object and units. It
        /// therefore cannot hold a negative number, and text outside 0 to 4294967295 fails when
        /// read.
        /// </summary>
        [Serializable]
        public class TimeAlert
        {
            [XmlElement("Active", Order = 1)]
            public OffOnEnum Active { get; set; }

            [XmlElement("Set", Order = 2)]
            public OffOnEnum Set { get; set; }

            [XmlElement("Notification", Order = 3)]
            public AlertNotificationSettingsEnum Notification { get; set; }

            [XmlElement("Time", Order = 4)]
            public UInt32 Time { get; set; }
        }

        /// <summary>
        /// NavArrivalAlert has only two ordered elements, Set and Notification, and no Active
        /// switch or value.
        /// </summary>
        [Serializable]
        public class NavArrivalAlert
        {
            [XmlElement("Set", Order = 1)]
            public OffOnEnum Set { get; set; }

            [XmlElement("Notification", Order = 2)]
            public AlertNotificationSettingsEnum Notification { get; set; }
        }

        /// <summary>
        /// DecimalValueAlert matches DistanceAlert without Units. Value is created inline, so the
        /// constructor's BattPercentAlert.Value.Value assignment is safe to make.
        /// </summary>
        [Serializable]
        public class DecimalValueAlert
        {
            [XmlElement("Active", Order = 1)]
            public OffOnEnum Active { get; set; }

            [XmlElement("Set", Order = 2)]
            public OffOnEnum Set { get; set; }

            [XmlElement("Notification", Order = 3)]
            public AlertNotificationSettingsEnum Notification { get; set; }

            [XmlElement("Value", Order = 4)]
            public DecimalValue Value = new DecimalValue();
        }

        /// <summary>
        /// For this enum, the XML text equals the numeric value of every member: TONE is 0,
        /// VIBRATION 1, TONE_VIBRATION 2 and NONE 3. TONE is also the value any alert holds when
        /// its Notification is never assigned.
        /// </summary>
        public enum AlertNotificationSettingsEnum
        {
            [XmlEnum(Name = "0")]
            TONE = 0x00,           // Audible tone.
            [XmlEnum(Name = "1")]
            VIBRATION = 0x01,      // Vibration.
            [XmlEnum(Name = "2")]
            TONE_VIBRATION = 0x02, // Both tone and vibration.
            [XmlEnum(Name = "3")]
            NONE = 0x03            // Feature turned off.
        }

        /// <summary>
        /// The text matches the numeric value for all four members.
        /// </summary>
        public enum AltimeterAutoCalAdvEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // AutoCal is off.
            [XmlEnum(Name = "1")]
            AT_START = 0x01,      // AutoCal at start.
            [XmlEnum(Name = "2")]
            CONTINUOUS = 0x02,    // AutoCal with advanced continuous calibration.
            [XmlEnum(Name = "3")]
            UNKNOWN_3 = 0x03      // N/A
        }

        /// <summary>
        /// ELEV_TIME is written as 0 and ELEV_DIST as 1.
        /// </summary>
        public enum AltimeterPlotTypeEnum
        {
            [XmlEnum(Name = "0")]
            ELEV_TIME = 0x00,     // Elevation vs. time.
            [XmlEnum(Name = "1")]
            ELEV_DIST = 0x01      // Elevation vs. distance.
        }

        /// <summary>
        /// A single-member enum. Any AnchorDrag setting read from XML must carry the text 0, or
        /// deserialization fails to match a member.
        /// </summary>
        public enum AnchorDragEnum
        {
            [XmlEnum(Name = "0")]
            UNUSED = 0x00         // pTD800::88E: doesn't allow (hides) this setting if SmartTrack is on.
        }

        /// <summary>
        /// The text matches the numeric value: 0, 1 and 2.
        /// </summary>
        public enum AutoLightEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Default setting for Auto light mode.
            [XmlEnum(Name = "1")]
            AFTER_SUNSET = 0x01,  // Settings for turn on light after SUNSET.
            [XmlEnum(Name = "2")]
            ALWAYS = 0x02         // Constantly on light mode.
        }

        /// <summary>
        /// The member TONE_VIBRITION is spelled as shown, and code must use that spelling. Its text
        /// is 2, and NONE is 3.
        /// </summary>
        public enum AutoNtfcnEnum
        {
            [XmlEnum(Name = "0")]
            TONE = 0x00,          // Audible tone upon autopause.
            [XmlEnum(Name = "1")]
            VIBRATION = 0x01,     // Vibration upon autolap.
            [XmlEnum(Name = "2")]
            TONE_VIBRITION = 0x02,// Both audible tone and vibration upon autolap.
            [XmlEnum(Name = "3")]
            NONE = 0x03           // Constantly off.
        }

        /// <summary>
        /// OFF is written as 0 and ON as 1.
        /// </summary>
        public enum AutoPauseEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Disable autopause.
            [XmlEnum(Name = "1")]
            ON = 0x01,            // Enable autopause.
            [XmlEnum(Name = "0")]
            SKI_MODE = 0x02       // Enable autopause for Ski Modes only.
        }

        /// <summary>
        /// STAYS_ON is written as 1. Each timed member is written as its number of seconds, so
        /// ON_120_SECONDS (numeric 5) appears as 120.
        /// </summary>
        public enum BacklightTimeoutEnum
        {
            [XmlEnum(Name = "1")]
            STAYS_ON = 0x00,      // BL options are: permanently on
            [XmlEnum(Name = "5")]
            ON_5_SECONDS = 0x01,  // BL options are: 5 seconds
            [XmlEnum(Name = "15")]
            ON_15_SECONDS = 0x02, // BL options are: 15 seconds
            [XmlEnum(Name = "30")]
            ON_30_SECONDS = 0x03, // BL options are: 30 seconds
            [XmlEnum(Name = "60")]
            ON_60_SECONDS = 0x04, // BL options are: 60 seconds
            [XmlEnum(Name = "120")]
            ON_120_SECONDS = 0x05 // BL options are: 120 seconds
        }

        /// <summary>
        /// The XML text starts at 8, so the numeric values 0, 1 and 2 appear in files as 8, 9 and
        /// 10.
        /// </summary>
        public enum BarometerModeEnum
        {
            [XmlEnum(Name = "8")]
            AMB_PRESS = 0x00,     // Ambient pressure change (weather forecasting).
            [XmlEnum(Name = "9")]
            FIXED = 0x01,         // Fixed elevation (altimeter calibration).
            [XmlEnum(Name = "10")]
            VARIABLE = 0x02       // Variable elevation (altimeter calibration).
        }

        /// <summary>
        /// AUTO is numeric 0 but is written as 1, the reverse of the usual pairing.
        /// </summary>
        public enum CompassAutoswitchEnum
        {
            [XmlEnum(Name = "1")]
            AUTO = 0x00,              // Autoswitching enabled.
            [XmlEnum(Name = "0")]
            ON = 0x01,               // Autoswitching disabled, using turning sensor.
            [XmlEnum(Name = "0")]
            OFF = 0x02                // Autoswitching diabled, using electronic compass.
        }

        /// <summary>
        /// AUTO is written as 0 and OFF as 1.
        /// </summary>
        public enum CompassEnum
        {
            [XmlEnum(Name = "0")]
            AUTO = 0x00,         // Electronic compass mode.
            [XmlEnum(Name = "0")]
            ON = 0x01,           // N/A
            [XmlEnum(Name = "1")]
            OFF = 0x02           // Fictive compass.
        }

        /// <summary>
        /// The text equals the numeric value for all eight members. For example, SCROLL_DATA is 5
        /// in both code and XML.
        /// </summary>
        public enum DataPageHotKeySettingsEnum
        {
            [XmlEnum(Name = "0")]
            TIME = 0x00,          // Time
            [XmlEnum(Name = "1")]
            START_STOP = 0x01,    // START STOP
            [XmlEnum(Name = "2")]
            LAP = 0x02,           // Lap
            [XmlEnum(Name = "3")]
            MOB = 0x03,           // Man Overboard (MOB)
            [XmlEnum(Name = "4")]
            FLASHLIGHT = 0x04,    // Flashlight
            [XmlEnum(Name = "5")]
            SCROLL_DATA = 0x05,   // Scroll data
            [XmlEnum(Name = "6")]
            TIMER = 0x06,         // Timer
            [XmlEnum(Name = "7")]
            STOPWATCH = 0x07      // Stopwatch
        }

        /// <summary>
        /// The numeric values follow the alphabetical order of the members, but the XML text does
        /// not. CROATIA is 0x1A (26) in code but 107 in XML, and ASTR_DOS_71_4 is 7 in code but 9
        /// in XML. To convert a stored code, look up the member by its XmlEnum text.
        /// </summary>
        public enum DatumIdxEnum
        {
            [XmlEnum(Name = "0")]
            ADINDAN = 0x00,
            [XmlEnum(Name = "1")]
            AFGOOYE = 0x01,
            [XmlEnum(Name = "2")]
            AIN_EL_ABD_70 = 0x02,
            [XmlEnum(Name = "3")]
            ANNA_1_AST_65 = 0x03,
            [XmlEnum(Name = "4")]
            ARC_1950 = 0x04,
            [XmlEnum(Name = "5")]
            ARC_1960 = 0x05,
            [XmlEnum(Name = "6")]
            ASCNSN_ISLD_58 = 0x06,
            [XmlEnum(Name = "9")]
            ASTR_DOS_71_4 = 0x07,
            [XmlEnum(Name = "7")]
            ASTRO_B4_SOROL = 0x08,
            [XmlEnum(Name = "8")]
            ASTRO_BCN_E = 0x09,
            [XmlEnum(Name = "10")]
            ASTRO_STN_52 = 0x0A,
            [XmlEnum(Name = "11")]
            AUS_GEOD_66 = 0x0B,
            [XmlEnum(Name = "12")]
            AUS_GEOD_84 = 0x0C,
            [XmlEnum(Name = "13")]
            AUSTRIA = 0x0D,
            [XmlEnum(Name = "14")]
            BELLEVUE_IGN = 0x0E,
            [XmlEnum(Name = "15")]
            BERMUDA_1957 = 0x0F,
            [XmlEnum(Name = "16")]
            BOGOTA_OBSERV = 0x10,
            [XmlEnum(Name = "17")]
            CAMPO_INCHSPE = 0x11,
            [XmlEnum(Name = "18")]
            CANTON_AST_66 = 0x12,
            [XmlEnum(Name = "19")]
            CAPE = 0x13,
            [XmlEnum(Name = "20")]
            CAPE_CANAVRL = 0x14,
            [XmlEnum(Name = "21")]
            CARTHAGE = 0x15,
            [XmlEnum(Name = "22")]
            CH_1903 = 0x16,
            [XmlEnum(Name = "23")]
            CHATHAM_1971 = 0x17,
            [XmlEnum(Name = "24")]
            CHUA_ASTRO = 0x18,
            [XmlEnum(Name = "25")]
            CORREGO_ALEGR = 0x19,
            [XmlEnum(Name = "107")]
            CROATIA = 0x1A,
            [XmlEnum(Name = "26")]
            DJAKARTA = 0x1B,
            [XmlEnum(Name = "27")]
            DOS_1968 = 0x1C,
            [XmlEnum(Name = "105")]
            DUTCH = 0x1D,
            [XmlEnum(Name = "28")]
            EASTER_ISLD_67 = 0x1E,
            [XmlEnum(Name = "29")]
            EUROPEAN_1950 = 0x1F,
            [XmlEnum(Name = "30")]
            EUROPEAN_1979 = 0x20,
            [XmlEnum(Name = "31")]
            FINLAND_HAYFRD = 0x21,
            [XmlEnum(Name = "32")]
            GANDAJIKA_BASE = 0x22,
            [XmlEnum(Name = "110")]
            GDA_94 = 0x23,
            [XmlEnum(Name = "33")]
            GEOD_DATM_49 = 0x24,
            [XmlEnum(Name = "34")]
            GUAM_1963 = 0x25,
            [XmlEnum(Name = "35")]
            GUX_1_ASTRO = 0x26,
            [XmlEnum(Name = "36")]
            HJORSEY_1955 = 0x27,
            [XmlEnum(Name = "37")]
            HONG_KONG_63 = 0x28,
            [XmlEnum(Name = "106")]
            HU_TZU_SHAN = 0x29,
            [XmlEnum(Name = "39")]
            INDIAN_BNGLDSH = 0x2A,
            [XmlEnum(Name = "40")]
            INDIAN_THAILAND = 0x2B,
            [XmlEnum(Name = "41")]
            INDONESIA_74 = 0x2C,
            [XmlEnum(Name = "42")]
            IRELAND_1965 = 0x2D,
            [XmlEnum(Name = "43")]
            ISTS_073_ASTRO = 0x2E,
            [XmlEnum(Name = "44")]
            JOHNSTON_ISLAND = 0x2F,
            [XmlEnum(Name = "45")]
            KANDAWALA = 0x30,
            [XmlEnum(Name = "46")]
            KERGUELN_ISLND = 0x31,
            [XmlEnum(Name = "47")]
            KERTAU_1948 = 0x32,
            [XmlEnum(Name = "48")]
            LC_S_ASTRO = 0x33,
            [XmlEnum(Name = "49")]
            LIBERIA_1964 = 0x34,
            [XmlEnum(Name = "112")]
            LK592 = 0x35,
            [XmlEnum(Name = "50")]
            LUZON_MINDANAO = 0x36,
            [XmlEnum(Name = "51")]
            LUZON_PHILIPPINE = 0x37,
            [XmlEnum(Name = "52")]
            MAHE_1971 = 0x38,
            [XmlEnum(Name = "53")]
            MARCO_ASTRO = 0x39,
            [XmlEnum(Name = "54")]
            MASSAWA = 0x3A,
            [XmlEnum(Name = "55")]
            MERCHICH = 0x3B,
            [XmlEnum(Name = "56")]
            MIDWA_AST_61 = 0x3C,
            [XmlEnum(Name = "57")]
            MINNA = 0x3D,
            [XmlEnum(Name = "58")]
            NAD27_ALASKA = 0x3E,
            [XmlEnum(Name = "59")]
            NAD27_BAHAMAS = 0x3F,
            [XmlEnum(Name = "60")]
            NAD27_CANADA = 0x40,
            [XmlEnum(Name = "61")]
            NAD27_CANAL_ZN = 0x41,
            [XmlEnum(Name = "62")]
            NAD27_CARIBBN = 0x42,
            [XmlEnum(Name = "63")]
            NAD27_CENTRAL = 0x43,
            [XmlEnum(Name = "64")]
            NAD27_CONUS = 0x44,
            [XmlEnum(Name = "65")]
            NAD27_CUBA = 0x45,
            [XmlEnum(Name = "66")]
            NAD27_GRNLAND = 0x46,
            [XmlEnum(Name = "67")]
            NAD27_MEXICO = 0x47,
            [XmlEnum(Name = "68")]
            NAD27_SAN_SAL = 0x48,
            [XmlEnum(Name = "111")]
            NAD83 = 0x49,
            [XmlEnum(Name = "72")]
            NAPARIMA_BWI = 0x4A,
            [XmlEnum(Name = "69")]
            NHRWN_MASIRAH = 0x4B,
            [XmlEnum(Name = "70")]
            NHRWN_SAUDI_A = 0x4C,
            [XmlEnum(Name = "71")]
            NHRWN_UNITED_A = 0x4D,
            [XmlEnum(Name = "73")]
            OBSRVTORIO_66 = 0x4E,
            [XmlEnum(Name = "74")]
            OLD_EGYPTIAN = 0x4F,
            [XmlEnum(Name = "75")]
            OLD_HAWAIIAN = 0x50,
            [XmlEnum(Name = "76")]
            OMAN = 0x51,
            [XmlEnum(Name = "77")]
            ORD_SRVY_GB = 0x52,
            [XmlEnum(Name = "78")]
            PICO_DE_LAS_NV = 0x53,
            [XmlEnum(Name = "79")]
            POTSDAM = 0x54,
            [XmlEnum(Name = "81")]
            PROV_S_AM_56 = 0x55,
            [XmlEnum(Name = "82")]
            PROV_S_CHLN_63 = 0x56,
            [XmlEnum(Name = "80")]
            PTCAIRN_AST_67 = 0x57,
            [XmlEnum(Name = "83")]
            PUERTO_RICO = 0x58,
            [XmlEnum(Name = "84")]
            QATAR_NATIONAL = 0x59,
            [XmlEnum(Name = "85")]
            QORNOQ = 0x5A,
            [XmlEnum(Name = "86")]
            REUNION = 0x5B,
            [XmlEnum(Name = "87")]
            ROME_1940 = 0x5C,
            [XmlEnum(Name = "88")]
            RT_90 = 0x5D,
            [XmlEnum(Name = "89")]
            SANTO_DOS = 0x5E,
            [XmlEnum(Name = "90")]
            SAO_BRAZ = 0x5F,
            [XmlEnum(Name = "91")]
            SAPPER_HILL_43 = 0x60,
            [XmlEnum(Name = "92")]
            SCHWARZECK = 0x61,
            [XmlEnum(Name = "95")]
            SE_BASE = 0x62,
            [XmlEnum(Name = "94")]
            SOUTH_ASIA = 0x63,
            [XmlEnum(Name = "93")]
            STH_AMRCN_64 = 0x64,
            [XmlEnum(Name = "96")]
            SW_BASE = 0x65,
            [XmlEnum(Name = "38")]
            TAIWAN = 0x66,
            [XmlEnum(Name = "97")]
            TIMBALAI_1948 = 0x67,
            [XmlEnum(Name = "98")]
            TOKYO = 0x68,
            [XmlEnum(Name = "99")]
            TRISTAN_AST_68 = 0x69,
            [XmlEnum(Name = "100")]
            VITI_LEVU_1916 = 0x6A,
            [XmlEnum(Name = "101")]
            WAKE_ENIWETOK = 0x6B,
            [XmlEnum(Name = "102")]
            WGS_72 = 0x6C,
            [XmlEnum(Name = "108")]
            WGS_84 = 0x6D,
            [XmlEnum(Name = "103")]
            ZANDERIJ = 0x6E,
            [XmlEnum(Name = "109")]
            NONE = 0x6F,
            [XmlEnum(Name = "104")]
            USER_DATUM = 0x70,
        }

        /// <summary>
        /// FATHOMS is written as 6, FEET as 7 and METERS as 11.
        /// </summary>
        public enum DepthUnitsEnum
        {
            [XmlEnum(Name = "6")]
            FATHOMS = 0x00,       // Fathoms
            [XmlEnum(Name = "7")]
            FEET = 0x01,          // Feet
            [XmlEnum(Name = "11")]
            METERS = 0x02         // Meters
        }

        /// <summary>
        /// The text is shared with other unit enums. KILOMETERS (9), MILES (10) and YARDS (58) use
        /// the same text as METRIC, STATUTE and YARDS in DistanceUnitsEnum, and METERS uses 11.
        /// </summary>
        public enum DistanceUnitSettingsEnum
        {
            [XmlEnum(Name = "7")]
            FEET = 0x00,
            [XmlEnum(Name = "9")]
            KILOMETERS = 0x01,
            [XmlEnum(Name = "10")]
            MILES = 0x02,
            [XmlEnum(Name = "11")]
            METERS = 0x03,
            [XmlEnum(Name = "58")]
            YARDS = 0x04
        }

        /// <summary>
        /// METRIC is written as 9, STATUTE as 10, NAUTICAL_FT as 12, YARDS as 58 and NAUTICAL_M as
        /// 70.
        /// </summary>
        public enum DistanceUnitsEnum
        {
            [XmlEnum(Name = "9")]
            METRIC = 0x00,            // Metric (km, m, cm/sec)
            [XmlEnum(Name = "10")]
            STATUTE = 0x01,           // Statute (mi, yds, ft, in./sec).
            [XmlEnum(Name = "12")]
            NAUTICAL_FT = 0x02,       // Nautical (nm, ft, ft/sec).
            [XmlEnum(Name = "58")]
            YARDS = 0x03,             // Yards, meters
            [XmlEnum(Name = "70")]
            NAUTICAL_M = 0x04         // Nautical (nm, M, m/s)
        }

        /// <summary>
        /// NO, YES and AUTO are written as 0, 1 and 2.
        /// </summary>
        public enum DstModeEnum
        {
            [XmlEnum(Name = "0")]
            NO = 0x00,            // No cell for daylight savings time.
            [XmlEnum(Name = "1")]
            YES = 0x01,           // There is a cell for daylight savings time.
            [XmlEnum(Name = "2")]
            AUTO = 0x02
        }

        /// <summary>
        /// FEET is written as 8, while DistanceUnitSettingsEnum writes its FEET as 7. METERS is 11
        /// in both.
        /// </summary>
        public enum ElevationUnitsEnum
        {
            [XmlEnum(Name = "8")]
            FEET = 0x00,          // Feet
            [XmlEnum(Name = "11")]
            METERS = 0x01         // Meters
        }

        /// <summary>
        /// The text matches the numeric value: 0, 1 and 2.
        /// </summary>
        public enum FITActivityEnum
        {
            [XmlEnum(Name = "0")]
            OTHER = 0x00,         // Activity setting is "other"
            [XmlEnum(Name = "1")]
            RUNNING = 0x01,       // Activity setting is "running"
            [XmlEnum(Name = "2")]
            CYCLING = 0x02        // Activity setting is "cycling"
        }

        /// <summary>
        /// OFF is written as 0 and DISTANCE as 1.
        /// </summary>
        public enum FitProfileAutoLapEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Disable autolap.
            [XmlEnum(Name = "1")]
            DISTANCE = 0x01,      // Enable autolap by distance.
            [XmlEnum(Name = "0")]
            SKI_MODE = 0x02       // Enable autolap for Ski Modes only.
        }

        /// <summary>
        /// FEMALE is written as 0 and MALE as 1.
        /// </summary>
        public enum FitProfileGenderEnum
        {
            [XmlEnum(Name = "0")]
            FEMALE = 0x00,        // Is a girl.
            [XmlEnum(Name = "1")]
            MALE = 0x01           // Is a boy.
        }

        /// <summary>
        /// NO is written as 0 and YES as 1.
        /// </summary>
        public enum FitProfileLifeAthleteEnum
        {
            [XmlEnum(Name = "0")]
            NO = 0x00,            // Not a life athlete.
            [XmlEnum(Name = "1")]
            YES = 0x01            // Is a life athlete.
        }

        /// <summary>
        /// The text matches the numeric value: 0, 1 and 2.
        /// </summary>
        public enum FootPodSpeedEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Never display speed from footpod.
            [XmlEnum(Name = "1")]
            INDOOR = 0x01,        // Displays speed from footpod only when indoor training is on.
            [XmlEnum(Name = "2")]
            ALWAYS_ON = 0x02      // Always display speed from footpod.
        }

        /// <summary>
        /// BEARING is written as 0, UNKNOWN_1 as 1 and COURSE as 2.
        /// </summary>
        public enum GoToLineEnum
        {
            [XmlEnum(Name = "0")]
            BEARING = 0x00,       // Direct Bearing line.
            [XmlEnum(Name = "1")]
            UNKNOWN_1 = 0x01,     // N/A
            [XmlEnum(Name = "2")]
            COURSE = 0x02         // Course line.
        }

        public enum HeadingDisplayEnum
        {
            [XmlEnum(Name = "0")]
            LETTERS_DEG = 0x00,   // Letters + degrees
            [XmlEnum(Name = "52")]
            LETTERS_MILS = 0x01,  // Letters + mils
            [XmlEnum(Name = "0")]
            DEGREES = 0x02,       // Degrees
            [XmlEnum(Name = "52")]
            MILS = 0x03           // Mils
        }

        /// <summary>
        /// The text equals the numeric value for all seven members. OFF is 0, which is also what an
        /// unassigned hold key would hold.
        /// </summary>
        public enum HoldHotKeySettingsEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Do nothing.
            [XmlEnum(Name = "1")]
            START_STOP = 0x01,    // Start Stop
            [XmlEnum(Name = "2")]
            LAP = 0x02,           // Lap
            [XmlEnum(Name = "3")]
            MOB = 0x03,           // Man Overboard (MOB)
            [XmlEnum(Name = "4")]
            FLASHLIGHT = 0x04,    // Flashlight
            [XmlEnum(Name = "5")]
            TIMER = 0x05,         // Timer
            [XmlEnum(Name = "6")]
            STOPWATCH = 0x06      // Stopwatch
        }

        /// <summary>
        /// ON is numeric 1 but is written as 3.
        /// </summary>
        public enum KeyToneEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Keyboard sounds are turned off.
            [XmlEnum(Name = "3")]
            ON = 0x01             // Keyboard sounds are turned on.
        }

        /// <summary>
        /// NORTH_UP is written as 0 and TRACK_UP as 1.
        /// </summary>
        public enum MapOrientationEnum
        {
            [XmlEnum(Name = "0")]
            NORTH_UP = 0x00,      // Orientation of the map is always North Up
            [XmlEnum(Name = "1")]
            TRACK_UP = 0x01       // Orientation of the map always straight ahead on the bearings
        }

        /// <summary>
        /// NORMAL is written as 0 and MARINE, numeric 1, as 2.
        /// </summary>
        public enum MarineColorEnum
        {
            [XmlEnum(Name = "0")]
            NORMAL = 0x00,        // Normal marine colors.
            [XmlEnum(Name = "2")]
            MARINE = 0x01         // Inverted land and water colors.
        }

        /// <summary>
        /// Each member's XML text is its numeric value plus one. POIS is 0 and written as 1, SETUP
        /// is 4 and written as 5, and UNKOWN_33 is 0x20 (32) and written as 33.
        /// </summary>
        public enum MmItemEnum
        {
            [XmlEnum(Name = "1")]
            POIS = 0x00,                // POIs
            [XmlEnum(Name = "2")]
            MOB = 0x01,                 // MOB
            [XmlEnum(Name = "3")]
            UNKOWN_3 = 0x02,            // Unknown
            [XmlEnum(Name = "4")]
            UNKOWN_4 = 0x03,            // Unknown
            [XmlEnum(Name = "5")]
            SETUP = 0x04,               // Setup
            [XmlEnum(Name = "6")]
            WAYPOINTS = 0x05,           // Waypoints
            [XmlEnum(Name = "7")]
            GEOCACHES = 0x06,           // Geocaches
            [XmlEnum(Name = "8")]
            ROUTES = 0x07,              // Routes
            [XmlEnum(Name = "9")]
            TRACKS = 0x08,              // Tracks
            [XmlEnum(Name = "10")]
            SHARE_DATA = 0x09,          // Share Data
            [XmlEnum(Name = "11")]
            ACTIVE_ROUTE = 0x0A,        // Active Route
            [XmlEnum(Name = "12")]
            WPT_AVG = 0x0B,             // Waypoint Averaging
            [XmlEnum(Name = "13")]
            SIGHT_N_GO = 0x0C,          // Sight 'N Go
            [XmlEnum(Name = "14")]
            PROFILES = 0x0D,            // Profiles
            [XmlEnum(Name = "15")]
            AREA_CALC = 0x0E,           // Area Calculation
            [XmlEnum(Name = "16")]
            SUN_AND_MOON = 0x0F,        // Sun and Moon
            [XmlEnum(Name = "17")]
            HUNT_AND_FISH = 0x10,       // Hunt and Fish
            [XmlEnum(Name = "18")]
            SATELLITE = 0x11,           // Satellite
            [XmlEnum(Name = "19")]
            GPS_TOOLS = 0x12,           // GPS Tools
            [XmlEnum(Name = "20")]
            COORDINATES = 0x13,         // Coordinates
            [XmlEnum(Name = "21")]
            CLOCK = 0x14,               // Clock
            [XmlEnum(Name = "22")]
            ALERTS = 0x15,              // Alerts
            [XmlEnum(Name = "23")]
            FIT_HISTTORY = 0x16,        // Fit History
            /// <summary>
            /// The leading zero in 0x017 has no effect; it is the same value as 0x17, which is 23,
            /// and its text 24 keeps the plus-one pattern.
            /// </summary>
            [XmlEnum(Name = "24")]
            TIDES = 0x017,              // Tides
            [XmlEnum(Name = "25")]
            AUTOPILOT = 0x18,           // Autopilot
            [XmlEnum(Name = "26")]
            SAIL_RACE = 0x19,           // Sail Race
            [XmlEnum(Name = "27")]
            TACK_ASSIST = 0x1A,         // Tack Assist.
            [XmlEnum(Name = "28")]
            UNKOWN_28 = 0x1B,           // Unknown
            [XmlEnum(Name = "29")]
            UNKOWN_29 = 0x1C,           // Unknown
            [XmlEnum(Name = "30")]
            UNKOWN_30 = 0x1D,           // Unknown
            [XmlEnum(Name = "31")]
            UNKOWN_31 = 0x1E,           // Unknown
            [XmlEnum(Name = "32")]
            UNKOWN_32 = 0x1F,           // Unknown
            [XmlEnum(Name = "33")]
            UNKOWN_33 = 0x20,           // Unknown
        }

        public enum MsgToneEnum
        {
            [XmlEnum(Name = "22")]
            TONE = 0x00,          // Default settings for the Message Tone.
            [XmlEnum(Name = "0")]
            VIBRATION = 0x01,     // Constantly vibration mode.
            [XmlEnum(Name = "22")]
            TONE_AND_VIBRATION = 0x02, // Tone and vibration with the Message Tone turned on.
            [XmlEnum(Name = "0")]
            NONE = 0x03           // Tone and vibration with the Message Tone turned off.
        }

        public enum MsgVibrateEnum
        {
            [XmlEnum(Name = "0")]
            TONE = 0x00,          // Constantly tone mode.
            [XmlEnum(Name = "1")]
            VIBRATION = 0x01,     // Default settings for the Message Vibration.
            [XmlEnum(Name = "1")]
            TONE_AND_VIBRATION = 0x02, // Tone and vibration with the Message Vibration turned on.
            [XmlEnum(Name = "0")]
            NONE = 0x03           // Tone and vibration with the Message Vibration turned off.
        }

        /// <summary>
        /// TRUE is written as 17, MAGNETIC as 18, GRID as 19 and USER as 57.
        /// </summary>
        public enum NorthReferenceEnum
        {
            [XmlEnum(Name = "17")]
            TRUE = 0x00,          // True North
            [XmlEnum(Name = "18")]
            MAGNETIC = 0x01,      // Magnetic North
            [XmlEnum(Name = "19")]
            GRID = 0x02,          // Grid North
            [XmlEnum(Name = "57")]
            USER = 0x03           // User-defined North
        }

        /// <summary>
        /// A single-member enum, like AnchorDragEnum and SymbolGroupEnum.
        /// </summary>
        public enum OffCourseEnum
        {
            [XmlEnum(Name = "0")]
            UNUSED = 0x00
        }

        /// <summary>
        /// OFF is 0 and ON is 1, in both code and XML.
        /// </summary>
        public enum OffOnEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Off
            [XmlEnum(Name = "1")]
            ON = 0x01             // On
        }

        /// <summary>
        /// Names that share a number are aliases for one value. ZOOM_5m, ZOOM_20ft and ZOOM_5yd are
        /// all 0x02, so comparing any two of them with == gives true, and a variable holding that
        /// value can be named by any of the three. ZOOM_OFF is 0 and ZOOM_AUTO is 1.
        /// </summary>
        public enum PointsZoomEnum
        {
            [XmlEnum(Name = "0")]
            ZOOM_OFF = 0x00,       // N/A
            [XmlEnum(Name = "1")]
            ZOOM_AUTO = 0x01,      // Always visible.
            [XmlEnum(Name = "2")]
            ZOOM_5m = 0x02,        // Metric: 5 m
            [XmlEnum(Name = "2")]
            ZOOM_20ft = 0x02,      // Statute: 20 ft
            [XmlEnum(Name = "2")]
            ZOOM_5yd = 0x02,       // Marine: 5 yd/mi/s
            [XmlEnum(Name = "3")]
            ZOOM_8m = 0x03,        // Metric: 8 m
            [XmlEnum(Name = "3")]
            ZOOM_30ft = 0x03,      // Statute: 30 ft
            [XmlEnum(Name = "3")]
            ZOOM_10yd = 0x03,      // Marine: 10 yd/mi/s
            [XmlEnum(Name = "4")]
            ZOOM_12m = 0x04,       // Metric: 12 m
            [XmlEnum(Name = "4")]
            ZOOM_50ft = 0x04,      // Statute: 50 ft
            [XmlEnum(Name = "4")]
            ZOOM_15yd = 0x04,      // Marine: 15 yd/mi/s
            [XmlEnum(Name = "5")]
            ZOOM_20m = 0x05,       // Metric: 20 m
            [XmlEnum(Name = "5")]
            ZOOM_80ft = 0x05,      // Statute: 80 ft
            [XmlEnum(Name = "5")]
            ZOOM_25yd = 0x05,      // Marine: 25 yd/mi/s
            [XmlEnum(Name = "6")]
            ZOOM_30m = 0x06,       // Metric: 30 m
            [XmlEnum(Name = "6")]
            ZOOM_120ft = 0x06,     // Statute: 120 ft
            [XmlEnum(Name = "6")]
            ZOOM_40yd = 0x06,      // Marine: 40 yd/mi/s
            [XmlEnum(Name = "7")]
            ZOOM_50m = 0x07,       // Metric: 50 m
            [XmlEnum(Name = "7")]
            ZOOM_200ft = 0x07,     // Statute: 200 ft
            [XmlEnum(Name = "7")]
            ZOOM_60yd = 0x07,      // Marine: 60 yd/mi/s
            [XmlEnum(Name = "8")]
            ZOOM_80m = 0x08,       // Metric: 80 m
            [XmlEnum(Name = "8")]
            ZOOM_300ft = 0x08,     // Statute: 300 ft
            [XmlEnum(Name = "8")]
            ZOOM_100yd = 0x08,     // Marine: 100 yd/mi/s
            [XmlEnum(Name = "9")]
            ZOOM_120m = 0x09,      // Metric: 120 m
            [XmlEnum(Name = "9")]
            ZOOM_500ft = 0x09,     // Statute: 500 ft
            [XmlEnum(Name = "9")]
            ZOOM_150yd = 0x09,     // Marine: 150 yd/mi/s
            [XmlEnum(Name = "10")]
            ZOOM_200m = 0x0A,      // Metric: 200 m
            [XmlEnum(Name = "10")]
            ZOOM_800ft = 0x0A,     // Statute: 800 ft
            [XmlEnum(Name = "10")]
            ZOOM_250yd = 0x0A,     // Marine: 250 yd/mi/s
            [XmlEnum(Name = "11")]
            ZOOM_300m = 0x0B,      // Metric: 300 m
            [XmlEnum(Name = "11")]
            ZOOM_0_2mi = 0x0B,     // Statute: 0.2 mi
            [XmlEnum(Name = "11")]
            ZOOM_0_2nm = 0x0B,     // Marine: 0.2 nmi
            [XmlEnum(Name = "12")]
            ZOOM_500m = 0x0C,      // Metric: 500 m
            [XmlEnum(Name = "12")]
            ZOOM_0_3mi = 0x0C,     // Statute: 0.3 mi
            [XmlEnum(Name = "12")]
            ZOOM_0_3nm = 0x0C,     // Marine: 0.3 nmi
            [XmlEnum(Name = "13")]
            ZOOM_800m = 0x0D,      // Metric: 800 m
            [XmlEnum(Name = "13")]
            ZOOM_0_5mi = 0x0D,     // Statute: 0.5 mi
            [XmlEnum(Name = "13")]
            ZOOM_0_5nm = 0x0D,     // Marine: 0.5 nmi
            [XmlEnum(Name = "14")]
            ZOOM_1_2km = 0x0E,     // Metric: 1.2 km
            [XmlEnum(Name = "14")]
            ZOOM_0_8mi = 0x0E,     // Statute: 0.8 mi
            [XmlEnum(Name = "14")]
            ZOOM_0_8nm = 0x0E,     // Marine: 0.8 nmi
            [XmlEnum(Name = "15")]
            ZOOM_2km = 0x0F,       // Metric: 2 km
            [XmlEnum(Name = "15")]
            ZOOM_1_2mi = 0x0F,     // Statute: 1.2 mi
            [XmlEnum(Name = "15")]
            ZOOM_1_2nm = 0x0F,     // Marine: 1.2 nmi
            [XmlEnum(Name = "16")]
            ZOOM_3km = 0x10,       // Metric: 3 km
            [XmlEnum(Name = "16")]
            ZOOM_2mi = 0x10,       // Statute: 2 mi
            [XmlEnum(Name = "16")]
            ZOOM_2nm = 0x10,       // Marine: 2 nmi
            [XmlEnum(Name = "17")]
            ZOOM_5km = 0x11,       // Metric: 5 km
            [XmlEnum(Name = "17")]
            ZOOM_3mi = 0x11,       // Statute: 3 mi
            [XmlEnum(Name = "17")]
            ZOOM_3nm = 0x11,       // Marine: 3 nmi
            [XmlEnum(Name = "18")]
            ZOOM_8km = 0x12,       // Metric: 8 km
            [XmlEnum(Name = "18")]
            ZOOM_5mi = 0x12,       // Statute: 5 mi
            [XmlEnum(Name = "18")]
            ZOOM_5nm = 0x12,       // Marine: 5 nmi
            [XmlEnum(Name = "19")]
            ZOOM_12km = 0x13,      // Metric: 12 km
            [XmlEnum(Name = "19")]
            ZOOM_8mi = 0x13,       // Statute: 8 mi
            [XmlEnum(Name = "19")]
            ZOOM_8nm = 0x13,       // Marine: 8 nmi
            [XmlEnum(Name = "20")]
            ZOOM_20km = 0x14,      // Metric: 20 km
            [XmlEnum(Name = "20")]
            ZOOM_12mi = 0x14,      // Statute: 12 mi
            [XmlEnum(Name = "20")]
            ZOOM_12nm = 0x14,      // Marine: 12 nmi
            [XmlEnum(Name = "21")]
            ZOOM_30km = 0x15,      // Metric: 30 km
            [XmlEnum(Name = "21")]
            ZOOM_20mi = 0x15,      // Statute: 20 mi
            [XmlEnum(Name = "21")]
            ZOOM_20nm = 0x15,      // Marine: 20 nmi
            [XmlEnum(Name = "22")]
            ZOOM_50km = 0x16,      // Metric: 50 km
            [XmlEnum(Name = "22")]
            ZOOM_30mi = 0x16,      // Statute: 30 mi
            [XmlEnum(Name = "22")]
            ZOOM_30nm = 0x16,      // Marine: 30 nmi
            [XmlEnum(Name = "23")]
            ZOOM_80km = 0x17,      // Metric: 80 km
            [XmlEnum(Name = "23")]
            ZOOM_50mi = 0x17,      // Statute: 50 mi
            [XmlEnum(Name = "23")]
            ZOOM_50nm = 0x17,      // Marine: 50 nmi
            [XmlEnum(Name = "24")]
            ZOOM_120km = 0x18,     // Metric: 120 km
            [XmlEnum(Name = "24")]
            ZOOM_80mi = 0x18,      // Statute: 80 mi
            [XmlEnum(Name = "24")]
            ZOOM_80nm = 0x18,      // Marine: 80 nmi
            [XmlEnum(Name = "25")]
            ZOOM_200km = 0x19,     // Metric: 200 km
            [XmlEnum(Name = "25")]
            ZOOM_120mi = 0x19,     // Statute: 120 mi
            [XmlEnum(Name = "25")]
            ZOOM_120nm = 0x19,     // Marine: 120 nmi
            [XmlEnum(Name = "26")]
            ZOOM_300km = 0x1A,     // Metric: 300 km
            [XmlEnum(Name = "26")]
            ZOOM_200mi = 0x1A,     // Statute: 200 mi
            [XmlEnum(Name = "26")]
            ZOOM_200nm = 0x1A,     // Marine: 200 nmi
            [XmlEnum(Name = "27")]
            ZOOM_500km = 0x1B,     // Metric: 500 km
            [XmlEnum(Name = "27")]
            ZOOM_300mi = 0x1B,     // Statute: 300 mi
            [XmlEnum(Name = "27")]
            ZOOM_300nm = 0x1B,     // Marine: 300 nmi
            [XmlEnum(Name = "28")]
            ZOOM_800km = 0x1C,     // Metric: 800 km
            [XmlEnum(Name = "28")]
            ZOOM_500mi = 0x1C,     // Statute: 500 mi
            [XmlEnum(Name = "28")]
            ZOOM_500nm = 0x1C      // Marine: 500 nmi
        }

        /// <summary>
        /// The numeric values run alphabetically, but the XML codes do not. BRITISH_GRID is numeric
        /// 5 but written as 3, and UTM_UPS is 0x28 (40) but written as 26.
        /// </summary>
        public enum PosnFormatEnum
        {
            [XmlEnum(Name = "0")]
            HDDD_DDDDD = 0x00,
            [XmlEnum(Name = "1")]
            HDDD_MM_MMM = 0x01,
            [XmlEnum(Name = "2")]
            HDDD_MM_SS_S = 0x02,
            [XmlEnum(Name = "39")]
            AUSTRIAN_GRID = 0x03,
            [XmlEnum(Name = "41")]
            BORNEO_RSO = 0x04,
            [XmlEnum(Name = "3")]
            BRITISH_GRID = 0x05,
            [XmlEnum(Name = "29")]
            DUTCH_GRID = 0x06,
            [XmlEnum(Name = "33")]
            EOV_HUNGARIAN = 0x07,
            [XmlEnum(Name = "43")]
            ESTONIAN_GRID = 0x08,
            [XmlEnum(Name = "31")]
            FINNISH_GRID = 0x09,
            [XmlEnum(Name = "4")]
            GERMAN_GRID = 0x0A,
            [XmlEnum(Name = "36")]
            ICELANDIC_GRID = 0x0B,
            [XmlEnum(Name = "9")]
            INDIA_ZONE_0 = 0x0C,
            [XmlEnum(Name = "10")]
            INDIA_ZONE_IA = 0x0D,
            [XmlEnum(Name = "11")]
            INDIA_ZONE_IB = 0x0E,
            [XmlEnum(Name = "12")]
            INDIA_ZONE_IIA = 0x0F,
            [XmlEnum(Name = "13")]
            INDIA_ZONE_IIB = 0x10,
            [XmlEnum(Name = "14")]
            INDIA_ZONE_IIIA = 0x11,
            [XmlEnum(Name = "15")]
            INDIA_ZONE_IIIB = 0x12,
            [XmlEnum(Name = "16")]
            INDIA_ZONE_IVA = 0x13,
            [XmlEnum(Name = "17")]
            INDIA_ZONE_IVB = 0x14,
            [XmlEnum(Name = "6")]
            INDONESIAN_EQUAT = 0x15,
            [XmlEnum(Name = "7")]
            INDONESIAN_IRIAN = 0x16,
            [XmlEnum(Name = "8")]
            INDONESIAN_SOUTH = 0x17,
            [XmlEnum(Name = "5")]
            IRISH_IG = 0x18,
            [XmlEnum(Name = "37")]
            IRISH_ITM = 0x19,
            [XmlEnum(Name = "44")]
            LATVIAN_TM = 0x1A,
            [XmlEnum(Name = "25")]
            LORAN_TD = 0x1B,
            [XmlEnum(Name = "19")]
            MAIDENHEAD = 0x1C,
            [XmlEnum(Name = "20")]
            MGRS = 0x1D,
            [XmlEnum(Name = "21")]
            NEW_ZEALAND = 0x1E,
            [XmlEnum(Name = "38")]
            NEW_ZEALAND_TM = 0x1F,
            [XmlEnum(Name = "30")]
            QNG_GRID = 0x20,
            [XmlEnum(Name = "32")]
            RT_90 = 0x21,
            [XmlEnum(Name = "34")]
            SOUTH_AFRICAN = 0x22,
            [XmlEnum(Name = "22")]
            SWEDISH_GRID = 0x23,
            [XmlEnum(Name = "42")]
            SWEREF_99_TM = 0x24,
            [XmlEnum(Name = "23")]
            SWISS_GRID = 0x25,
            [XmlEnum(Name = "24")]
            TAIWAN_GRID = 0x26,
            [XmlEnum(Name = "35")]
            US_NATIONAL = 0x27,
            [XmlEnum(Name = "26")]
            UTM_UPS = 0x28,
            [XmlEnum(Name = "28")]
            W_MALAYAN_RSO = 0x29,
            [XmlEnum(Name = "27")]
            USER_GRID = 0x2A
        }

        /// <summary>
        /// INCHES_HG is written as 26, MILLIBARS as 27, HECTOPASCALS as 28 and MM_HG as 130.
        /// </summary>
        public enum PressureUnitsEnum
        {
            [XmlEnum(Name = "26")]
            INCHES_HG = 0x00,     // Inches of mercury.
            [XmlEnum(Name = "27")]
            MILLIBARS = 0x01,     // Millibars; setting for metric altitude (300m/min).
            [XmlEnum(Name = "28")]
            HECTOPASCALS = 0x02,  // Hectopascals; setting for non-metric altitude (1000 ft/min).
            [XmlEnum(Name = "130")]
            MM_HG = 0x03          // Millimeters of mercury.
        }

        /// <summary>
        /// The text equals the numeric value for all eleven members, from NONE at 0 up to
        /// TICKS_60_FILLING_RANOM, spelled as shown, at 10.
        /// </summary>
        public enum SecondsStyleEnum
        {
            [XmlEnum(Name = "0")]
            NONE = 0x00,          // Style is disabled
            [XmlEnum(Name = "1")]
            TICKS_2 = 0x01,       // 2 ticks: at 30 and 45 seconds
            [XmlEnum(Name = "2")]
            TICKS_2_INVERTED = 0x02, // Same as TICKS_2, but inverted dots/background
            [XmlEnum(Name = "3")]
            TICKS_4 = 0x03,       // 4 ticks: at 15, 30, 45, and 60 seconds
            [XmlEnum(Name = "4")]
            TICKS_4_INVERTED = 0x04, // Same as TICKS_4, but inverted dots/background
            [XmlEnum(Name = "5")]
            TICKS_10_FADING = 0x05, // Ticks: at 10, 20, 30, 40, 50 (fading) and 60 seconds
            [XmlEnum(Name = "6")]
            TICKS_30 = 0x06,      // Ticks near the edge of the display for each 6 seconds.
            [XmlEnum(Name = "7")]
            TICKS_60 = 0x07,      // Ticks near the edge of the display for each second.
            [XmlEnum(Name = "8")]
            FILLING_CLEARING = 0x08, // Black screen for <seconds> and white afterwards
            [XmlEnum(Name = "9")]
            FILLING_TO_MINUTE = 0x09, // White drawing clockwise starting from first digit until a full minute
            [XmlEnum(Name = "10")]
            TICKS_60_FILLING_RANOM = 0x0A
        }

        /// <summary>
        /// ON_DEMAND is written as 0 and ALWAYS_ON as 1.
        /// </summary>
        public enum SensorModeEnum
        {
            [XmlEnum(Name = "0")]
            ON_DEMAND = 0x00,     // On demand.
            [XmlEnum(Name = "1")]
            ALWAYS_ON = 0x01      // Always on.
        }

        /// <summary>
        /// The text matches the numeric value: 0, 1 and 2.
        /// </summary>
        public enum SpdCadSpeedEnum
        {
            [XmlEnum(Name = "0")]
            OFF = 0x00,           // Never display speed from E-bike speed-cadance sensor.
            [XmlEnum(Name = "1")]
            INDOOR = 0x01,        // Displays speed from E-bike speed-cadance sensor only when indoor training is on.
            [XmlEnum(Name = "2")]
            ALWAYS_ON = 0x02      // Always display speed from E-bike speed-cadance sensor.
        }

        /// <summary>
        /// KM_H is written as 1, UNKNOWN_31 as 31, KT as 32 and MPH as 33. KM_H is also the zero
        /// member that SpeedAlert.Units holds when never assigned.
        /// </summary>
        public enum SpeedUnitSettingsEnum
        {
            [XmlEnum(Name = "1")]
            KM_H = 0x00,
            [XmlEnum(Name = "31")]
            UNKNOWN_31 = 0x01,
            [XmlEnum(Name = "32")]
            KT = 0x02,
            [XmlEnum(Name = "33")]
            MPH = 0x03
        }

        /// <summary>
        /// The numeric order differs from the XML codes. MODIFIED_AIRY is 0x10 (16) but written as
        /// 1, and EVEREST_SARAWAK is 7 but written as 20.
        /// </summary>
        public enum SpheroidIdxEnum
        {
            [XmlEnum(Name = "0")]
            AIRY = 0x00,
            [XmlEnum(Name = "2")]
            AUSTRALIAN_NATL = 0x01,
            [XmlEnum(Name = "3")]
            BESSEL_1841 = 0x02,
            [XmlEnum(Name = "4")]
            BESSEL_1841_NAM = 0x03,
            [XmlEnum(Name = "5")]
            CLARKE_1866 = 0x04,
            [XmlEnum(Name = "6")]
            CLARKE_1880 = 0x05,
            [XmlEnum(Name = "7")]
            EVEREST = 0x06,
            [XmlEnum(Name = "20")]
            EVEREST_SARAWAK = 0x07,
            [XmlEnum(Name = "10")]
            GRS_67 = 0x08,
            [XmlEnum(Name = "11")]
            GRS_80 = 0x09,
            [XmlEnum(Name = "12")]
            HELMERT_1906 = 0x0A,
            [XmlEnum(Name = "13")]
            HOUGH = 0x0B,
            [XmlEnum(Name = "14")]
            INTERNATIONAL = 0x0C,
            [XmlEnum(Name = "15")]
            KRASSOVSKY = 0x0D,
            [XmlEnum(Name = "8")]
            MOD_EVEREST = 0x0E,
            [XmlEnum(Name = "9")]
            MOD_FISCHER = 0x0F,
            [XmlEnum(Name = "1")]
            MODIFIED_AIRY = 0x10,
            [XmlEnum(Name = "16")]
            S_AMERICA_1969 = 0x11,
            [XmlEnum(Name = "19")]
            TAIWAN = 0x12,
            [XmlEnum(Name = "17")]
            WGS_72 = 0x13,
            [XmlEnum(Name = "18")]
            WGS_84 = 0x14,
            [XmlEnum(Name = "21")]
            USER_SPHEROID = 0x15
        }

        /// <summary>
        /// A single-member enum; the constructor assigns UNUSED explicitly.
        /// </summary>
        public enum SymbolGroupEnum
        {
            [XmlEnum(Name = "0")]
            UNUSED = 0x00
        }

        /// <summary>
        /// CELCIUS is written as 37 and FAHRENHEIT as 38.
        /// </summary>
        public enum TemperatureUnitsEnum
        {
            [XmlEnum(Name = "37")]
            CELCIUS = 0x00,       // Celsius degrees.
            [XmlEnum(Name = "38")]
            FAHRENHEIT = 0x01     // Fahrenheit degrees.
        }

        /// <summary>
        /// TIME_24_HOURS is written as 0 and TIME_12_HOURS as 1.
        /// </summary>
        public enum TimeFormatEnum
        {
            [XmlEnum(Name = "0")]
            TIME_24_HOURS = 0x00, // Time is 24 hours format.
            [XmlEnum(Name = "1")]
            TIME_12_HOURS = 0x01  // Time is 12 hours format.
        }

        /// <summary>
        /// The first five members are written as their numbers. UNKNOWN_7 is numeric 5 but written
        /// as 7.
        /// </summary>
        public enum TimePageDataEnum
        {
            [XmlEnum(Name = "0")]
            NONE_DAY_DD = 0x00,       // No data but "Day DD"
            [XmlEnum(Name = "1")]
            NONE_DD_MMM = 0x01,       // No data but "DD MM"
            [XmlEnum(Name = "2")]
            DAY_DD_MMM = 0x02,        // Shows "Day DD MMM" in the date row)
            [XmlEnum(Name = "3")]
            BATTERY_DAY_DD = 0x03,    // Shows Battery Bar and "Day DD" in the date row)
            [XmlEnum(Name = "4")]
            DAY_DD_BATTERY_SUNRISE = 0x04, // Shows "Day DD", Battery Bar and Sunrise/set) in the date row)
            [XmlEnum(Name = "7")]
            UNKNOWN_7 = 0x05
        }

        /// <summary>
        /// HIDE is written as 0 and SHOW as 1.
        /// </summary>
        public enum TimePageIconsEnum
        {
            [XmlEnum(Name = "0")]
            HIDE = 0x00,          // Icons are hidden.
            [XmlEnum(Name = "1")]
            SHOW = 0x01           // Icons are displayed.
        }

        /// <summary>
        /// The text matches the numeric value, from 0 for HH_MM to 3 for LARGE_HH.
        /// </summary>
        public enum TimePageLayoutEnum
        {
            [XmlEnum(Name = "0")]
            HH_MM = 0x00,                 // hh:mm Small Numbers
            [XmlEnum(Name = "1")]
            HH_MM_SS = 0x01,              // hh:mm:ss Small Numbers
            [XmlEnum(Name = "2")]
            LARGE_HH_STACKED_MM_SS = 0x02,// hh minutes:seconds Stacked vertically Large hours
            [XmlEnum(Name = "3")]
            LARGE_HH = 0x03               // Large "hh" and clock background
        }

        public enum TimeZoneEnum
        {
            // These seem to be tagged to the display string IDs:
            [XmlEnum(Name = "28")]
            AUTOMATIC = 0x00,      // Automatic // In Language Packs for Auto is:  Automatic
            /// <summary>
            /// The members are listed by UTC offset, but their XML codes follow no order. SAMOA is
            /// 1 in code and 17 in XML, and ALMATY (0x26) is written as 0.
            /// </summary>
            [XmlEnum(Name = "17")]
            SAMOA = 0x01,          // SAMOA + (GMT - 1100) Midway Island, Samoa
            [XmlEnum(Name = "25")]
            US_HAWAII = 0x02,      // US HAWAII + (GMT - 1000) Hawaii
            [XmlEnum(Name = "21")]
            US_ALASKA = 0x03,      // US ALASKA (GMT - 0900) Alaska
            [XmlEnum(Name = "27")]
            US_PACIFIC = 0x04,     // US PACIFIC (GMT - 0800) Los Angeles, Tijuana
            [XmlEnum(Name = "96")]
            MEX_PCFC = 0x05,       // MEX PACIFIC + (GMT - 0800) Pacific time (Mexico)
            [XmlEnum(Name = "26")]
            US_MTN = 0x06,         // US MTN (GMT - 0700) Denver,Dawson Creek (BC),Chihuahua, La Paz, Mazatlan
            [XmlEnum(Name = "84")]
            US_AZ = 0x07,          // US AZ - Phoenix
            [XmlEnum(Name = "95")]
            MEX_MTN = 0x08,        // MEX MTN - Mountain Time (Mexico)
            [XmlEnum(Name = "23")]
            US_CNTRL = 0x09,       // US CNTRL (GMT - 0600) Chicago
            [XmlEnum(Name = "94")]
            MEX_CNTRL = 0x0A,      // MEX CNTRL (GMT - 0600) Central Time (Mexico)
            [XmlEnum(Name = "24")]
            US_EAST = 0x0B,        // US EAST - (GMT - 0500) New York City
            [XmlEnum(Name = "101")]
            VENEZUELA = 0x0C,
            [XmlEnum(Name = "22")]
            US_ATLANTIC = 0x0D,    // US ATLANTIC (GMT - 0400) Atlantic Time (Canada)
            [XmlEnum(Name = "16")]
            NEWFNDLAND = 0x0E,     // NEWFNDLAND (GMT - 0330)
            [XmlEnum(Name = "3")]
            BRASILIA = 0x0F,       // BRASILIA (GMT - 0300)
            [XmlEnum(Name = "13")]
            MID_ATLANTIC = 0x10,   // MID ATLANTIC (GMT - 0200)
            [XmlEnum(Name = "5")]
            CAPE_VERDE = 0x11,     // CAPE VERDE (GMT - 0100)
            [XmlEnum(Name = "39")]
            UTC = 0x12,            // UTC Dublin
            [XmlEnum(Name = "31")]
            EU_WEST = 0x13,        // EU WEST (GMT + 0000) Dublin
            [XmlEnum(Name = "39")]
            ICELAND = 0x14,        // ICELAND (GMT + 0000)
            [XmlEnum(Name = "32")]
            EU_CNTRL = 0x15,       // EU CNTRL (GMT + 0100)
            [XmlEnum(Name = "98")]
            WINDHOEK = 0x16,
            [XmlEnum(Name = "99")]
            LAGOS = 0x17,
            [XmlEnum(Name = "4")]
            CAIRO = 0x18,          // CAIRO (GMT + 0200)
            [XmlEnum(Name = "33")]
            EU_EAST = 0x19,        // EU EAST (GMT + 0200)
            [XmlEnum(Name = "88")]
            KALININGRAD = 0x1A,    // GMT + 0200
            [XmlEnum(Name = "97")]
            CAPE_TOWN = 0x1B,      // GMT + 0200
            [XmlEnum(Name = "14")]
            MOSCOW = 0x1C,         // MOSCOW (GMT + 0300)
            [XmlEnum(Name = "92")]
            SAMARA = 0x1D,         // SAMARA + (GMT + 0400) Russian Federation
            [XmlEnum(Name = "100")]
            RIYADH = 0x1E,
            [XmlEnum(Name = "19")]
            TEHRAN = 0x1F,         // TEHRAN (GMT + 0330)
            [XmlEnum(Name = "15")]
            MUSCAT = 0x20,         // MUSCAT (GMT + 0400)
            [XmlEnum(Name = "11")]
            KABUL = 0x21,          // KABUL (GMT + 0430)
            [XmlEnum(Name = "10")]
            ISLAMABAD = 0x22,      // ISLAMABAD (GMT + 0500)
            [XmlEnum(Name = "86")]
            EKATERINBURG = 0x23,   // EKATERINBURG (GMT + 0500)
            [XmlEnum(Name = "2")]
            BOMBAY = 0x24,         // BOMBAY (GMT + 0530), Calcutta, Colombo
            [XmlEnum(Name = "30")]
            KATHMANDU = 0x25,      // KATHMANDU (GMT + 0545)
            [XmlEnum(Name = "0")]
            ALMATY = 0x26,         // ALMATY + (GMT + 0600) Central Asia
            [XmlEnum(Name = "90")]
            NOVOSIBIRSK = 0x27,    // NOVOSIBIRSK + (GMT + 0600) Russian Federation
            [XmlEnum(Name = "1")]
            BANGKOK = 0x28,        // BANGKOK (GMT + 0700) Hanoi, Jakarta, Bangkok, Krasnoyarsk
            [XmlEnum(Name = "34")]
            JAKARTA = 0x29,        // JAKARTA (GMT + 0700)
            [XmlEnum(Name = "89")]
            KRASNOYARSK = 0x2A,    // KRASNOYARSK (GMT + 0700)
            [XmlEnum(Name = "9")]
            HONG_KONG = 0x2B,      // HONG KONG (GMT + 0800)
            [XmlEnum(Name = "35")]
            PERTH = 0x2C,          // PERTH + (GMT + 0800) Taipei, Perth, Manila, Beijing, etc.
            [XmlEnum(Name = "87")]
            IRKUTSK = 0x2D,        // IRKUTSK + (GMT + 0800) Russian Federation
            [XmlEnum(Name = "20")]
            TOKYO = 0x2E,          // TOKYO (GMT + 0900) Seoul, Tokyo
            [XmlEnum(Name = "85")]
            CHITA = 0x2F,          // CHITA + (GMT + 0900) Russian Federation
            [XmlEnum(Name = "6")]
            DARWIN = 0x30,         // DARWIN (GMT + 0930)
            [XmlEnum(Name = "36")]
            ADELAIDE = 0x31,       // ADELAIDE (GMT + 0930)
            [XmlEnum(Name = "18")]
            SYDNEY = 0x32,         // SYDNEY (GMT + 1000) Guam, Melbourne, Sydney
            [XmlEnum(Name = "37")]
            BRISBANE = 0x33,       // BRISBANE (GMT + 1000)
            [XmlEnum(Name = "38")]
            TASMANIA = 0x34,       // TASMANIA (GMT + 1000)
            [XmlEnum(Name = "93")]
            VLADIVOSTOK = 0x35,    // VLADIVOSTOK + (GMT + 1000) Russian Federation
            [XmlEnum(Name = "12")]
            MAGADAN = 0x36,        // MAGADAN + (GMT + 1100) Russian Federation
            [XmlEnum(Name = "91")]
            PETROPAV_KAMCH = 0x37, // PETROPAV KAMCH + (GMT + 1200) Russian Federation
            [XmlEnum(Name = "7")]
            ENIWETOK = 0x38,       // ENIWETOK (GMT + 1200)
            [XmlEnum(Name = "8")]
            FIJI = 0x39,           // FIJI (GMT + 1200)
            [XmlEnum(Name = "29")]
            AUCKLAND = 0x3A        // AUCKLAND (GMT + 1300)
        }
        
        /// <summary>
        /// DISTANCE is written as 0, AUTO (numeric 3) as 2, and ULTRA_TRACK (numeric 4) as 3.
        /// </summary>
        public enum TrackRecordMethodEnum
        {
            [XmlEnum(Name = "0")]
            DISTANCE = 0x00,      // Record by distance.
            [XmlEnum(Name = "1")]
            INDOOR = 0x01,        // Record by distance (if GPS sensor (True,Magnetic, etc) unavailable).
            [XmlEnum(Name = "1")]
            TIME = 0x02,          // Record by time
            [XmlEnum(Name = "2")]
            AUTO = 0x03,          // Record by auto
            [XmlEnum(Name = "3")]
            ULTRA_TRACK = 0x04    // Record by ultra track
        }

        /// <summary>
        /// UTM is written as 0. The other members carry the text 1, 2 or 3 according to their
        /// XmlEnum attributes.
        /// </summary>
        public enum UGridCatEnum
        {
            [XmlEnum(Name = "0")]
            UTM = 0x00,
            [XmlEnum(Name = "1")]
            LAMB_CONIC_1_PAR = 0x01,
            [XmlEnum(Name = "1")]
            LAMP_CONIC_2_PAR = 0x02,
            [XmlEnum(Name = "2")]
            OBLIQ_MRCTR_PT_AZ = 0x03,
            [XmlEnum(Name = "2")]
            OBLIQ_MRCTR_2_PT = 0x04,
            [XmlEnum(Name = "3")]
            STRGRPH_NORTH_POLE = 0x05,
            [XmlEnum(Name = "3")]
            STRGRPH_SOUTH_POLE = 0x06,
            [XmlEnum(Name = "3")]
            STRGRPH_OBLIQUE = 0x07,
            [XmlEnum(Name = "3")]
            STRGRPH_EQUITORIAL = 0x08
        }

        /// <summary>
        /// The text equals the numeric value for every member. For example, OBLIQ_MRCTR_2_PT is 4
        /// in both code and XML.
        /// </summary>
        public enum UGridSubCatEnum
        {
            [XmlEnum(Name = "0")]
            UTM = 0x00,
            [XmlEnum(Name = "1")]
            LAMB_CONIC_1_PAR = 0x01,
            [XmlEnum(Name = "2")]
            LAMP_CONIC_2_PAR = 0x02,
            [XmlEnum(Name = "3")]
            OBLIQ_MRCTR_PT_AZ = 0x03,
            [XmlEnum(Name = "4")]
            OBLIQ_MRCTR_2_PT = 0x04,
            [XmlEnum(Name = "5")]
            STRGRPH_NORTH_POLE = 0x05,
            [XmlEnum(Name = "6")]
            STRGRPH_SOUTH_POLE = 0x06,
            [XmlEnum(Name = "7")]
            STRGRPH_OBLIQUE = 0x07,
            [XmlEnum(Name = "8")]
            STRGRPH_EQUITORIAL = 0x08
        }

        /// <summary>
        /// FEET_MIN is written as 30, FEET_HR as 122, METERS_MIN as 35, METERS_SEC as 50 and
        /// METERS_HR as 124, so these codes must be mapped through the attributes.
        /// </summary>
        public enum VerticalSpeedUnitsEnum
        {
            [XmlEnum(Name = "30")]
            FEET_MIN = 0x00,   // ft/min
            [XmlEnum(Name = "122")]
            FEET_HR = 0x01,    // ft/hr
            [XmlEnum(Name = "35")]
            METERS_MIN = 0x02, // m/min
            [XmlEnum(Name = "50")]
            METERS_SEC = 0x03, // m/s
            [XmlEnum(Name = "124")]
            METERS_HR = 0x04
        }
    }
}
