/*
 * Turns boxed enum values from the DataPage and Settings types into display labels for the user
 * interface. The public translateEnum first checks that its argument is an enum. It then picks the
 * matching private translate overload by comparing the exact runtime type, and unboxes the value
 * so that the compiler binds the call to that overload's switch. Each overload returns a label or
 * null, and translateEnum replaces any null with the member name in angle brackets. Most overloads
 * throw NotImplementedException for a value outside their cases, and that exception passes out of
 * translateEnum unchanged; the class keeps no state, so calls need no particular order.
 */
using System;
using System.Windows.Forms;

namespace Dorleren.Watch.Configuration
{
    /// <summary>
    /// Class for the translation of the enumerations used in the project into a human readable form.
    /// </summary>
    class UIDataTranslator
    {
        #region Public methods

        /// <summary>
        /// Get the string translation of the enum specified.
        /// </summary>
        public static string translateEnum( Object o )
        {
            // The argument must be a boxed enum value; a boxed int such as 3 fails this test and
            // gets ArgumentException. A null argument fails one step earlier, because calling
            // GetType on null throws NullReferenceException before IsEnum is read.
            if ( !o.GetType().IsEnum )
            {
                throw new ArgumentException( "Objec o must be an enum." );
            }

            // Null means "no label found" and stays null in two cases: no branch below matches the
            // runtime type, or the chosen overload has no text for the member. The fallback after
            // the chain depends on both cases leaving null here.
            string result = null;

            // Each branch compares the exact runtime type and then unboxes to that same type, so
            // the cast cannot fail, and the static type of the cast picks the private overload. A
            // new enum therefore needs both a branch here and its own overload; without them its
            // values reach the bracketed fallback. The branches test distinct types, so their
            // order never changes the result.
            if ( o.GetType() == typeof( DataPage.DataPageFieldEnum ) )
            {
                result = translate( (DataPage.DataPageFieldEnum)o );
            }
            else if ( o.GetType() == typeof( DataPage.PageTypeEnum ) )
            {
                // PageTypeEnum, like DataPageFieldEnum above, is handled by an overload without a
                // default case, so an undefined numeric value of either type returns null instead
                // of throwing.
                result = translate( (DataPage.PageTypeEnum)o );
            }
            else if ( o.GetType() == typeof( Settings.FITActivityEnum ) )
            {
                // The FIT activity and auto lap overloads also lack a default case, so a value
                // outside their three members each comes back null and ends in the bracketed
                // fallback.
                result = translate( (Settings.FITActivityEnum)o );
            }
            else if (o.GetType() == typeof(Settings.FitProfileAutoLapEnum))
            {
                result = translate( (Settings.FitProfileAutoLapEnum)o );
            }
            else if ( o.GetType() == typeof(Settings.AlertNotificationSettingsEnum))
            {
                // Every overload reached from this branch down throws NotImplementedException for
                // a value outside its listed cases. For these types, an undefined value such as a
                // cast integer aborts the whole call and never reaches the fallback below.
                result = translate((Settings.AlertNotificationSettingsEnum)o);
            }
            else if ( o.GetType() == typeof(Settings.HoldHotKeySettingsEnum) )
            {
                result = translate(( Settings.HoldHotKeySettingsEnum)o);
            }
            else if (o.GetType() == typeof(Settings.DataPageHotKeySettingsEnum))
            {
                result = translate(( Settings.DataPageHotKeySettingsEnum)o);
            }
            else if (o.GetType() == typeof(Settings.DistanceUnitSettingsEnum))
            {
                result = translate(( Settings.DistanceUnitSettingsEnum)o);
            }
            else if (o.GetType() == typeof(Settings.SpeedUnitSettingsEnum))
            {
                result = translate(( Settings.SpeedUnitSettingsEnum)o);
            }
            else if (o.GetType() == typeof(Settings.OffOnEnum))
            {
                // OffOnEnum and KeyToneEnum map to the same two labels, yet each needs its own
                // branch because the comparison is by exact type, not by member names.
                result = translate(( Settings.OffOnEnum)o);
            }
            else if (o.GetType() == typeof(Settings.MsgToneEnum))
            {
                // MsgToneEnum and MsgVibrateEnum also produce identical label sets; they stay
                // separate branches for the same reason.
                result = translate(( Settings.MsgToneEnum)o);
            }
            else if (o.GetType() == typeof(Settings.MsgVibrateEnum))
            {
                result = translate(( Settings.MsgVibrateEnum)o);
            }
            else if (o.GetType() == typeof(Settings.KeyToneEnum))
            {
                result = translate(( Settings.KeyToneEnum)o);
            }
            else if (o.GetType() == typeof(Settings.BacklightTimeoutEnum))
            {
                result = translate(( Settings.BacklightTimeoutEnum)o);
            }
            else if (o.GetType() == typeof(Settings.AutoLightEnum))
            {
                result = translate(( Settings.AutoLightEnum)o);
            }
            else if ( o.GetType() == typeof(Settings.MmItemEnum))
            {
                result = translate((Settings.MmItemEnum)o);
            }
            else if ( o.GetType() == typeof(Settings.TimeZoneEnum))
            {
                // TimeZoneEnum has an overload, but it assigns text to no member, so every named
                // zone is shown through the fallback, for example UTC appears as "<UTC>".
                result = translate((Settings.TimeZoneEnum)o);
            }
            else if ( o.GetType() == typeof(Settings.TimePageLayoutEnum))
            {
                result = translate((Settings.TimePageLayoutEnum)o);
            }
            else if (o.GetType() == typeof(Settings.TimePageIconsEnum))
            {
                result = translate(( Settings.TimePageIconsEnum)o);
            }
            else if (o.GetType() == typeof(Settings.TimePageDataEnum))
            {
                result = translate(( Settings.TimePageDataEnum)o);
            }
            else if (o.GetType() == typeof(Settings.TimeFormatEnum))
            {
                result = translate(( Settings.TimeFormatEnum)o);
            }
            else if (o.GetType() == typeof(Settings.SecondsStyleEnum))
            {
                result = translate(( Settings.SecondsStyleEnum)o);
            }

            // Fallback for unlabelled values. DataPageFieldEnum.SPEED gets null from its overload
            // and becomes "<SPEED>". An enum type with no branch above is formatted the same way
            // from its member name. For a numeric value that names no member, Enum.ToString gives
            // the number, so an undefined FITActivityEnum value of 99 would read "<99>".
            if ( result == null )
            {
                result = "<" + o.ToString() + ">";
            }

            // The result is never null at this point: it is either a label from an overload or the
            // bracketed ToString text.
            return result;
        }
        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Labels data page field codes. Only BEARING, COURSE, OFF_COURSE and TO_COURSE receive
        /// text. Every other listed member breaks with result still null, and with no default case
        /// unlisted values do too. translateEnum turns each of those nulls into the bracketed name,
        /// for example HEART_RATE becomes "&lt;HEART_RATE&gt;". No input of this type makes the
        /// method throw.
        /// </summary>
        private static string translate( DataPage.DataPageFieldEnum e )
        {
            String result = null;
            switch ( e )
            {
                case DataPage.DataPageFieldEnum.BEARING:
                    result = "Bearing";
                    break;
                case DataPage.DataPageFieldEnum.COURSE:
                    result = "Course";
                    break;
                case DataPage.DataPageFieldEnum.OFF_COURSE:
                    result = "Off course";
                    break;
                case DataPage.DataPageFieldEnum.TO_COURSE:
                    result = "To course";
                    break;
                // From here to the end of the switch, each case only breaks. To give a field a
                // label, assign result in its own case; translateEnum then returns that text in
                // place of the bracketed name.
                case DataPage.DataPageFieldEnum.NEXT_DEST:
                    break;
                case DataPage.DataPageFieldEnum.NEXT_DIST:
                    break;
                case DataPage.DataPageFieldEnum.NEXT_ETA:
                    break;
                case DataPage.DataPageFieldEnum.NEXT_ETE:
                    break;
                case DataPage.DataPageFieldEnum.FINAL_DEST:
                    break;
                case DataPage.DataPageFieldEnum.FINAL_DIST:
                    break;
                case DataPage.DataPageFieldEnum.FINAL_ETA:
                    break;
                case DataPage.DataPageFieldEnum.FINAL_ETE:
                    break;
                case DataPage.DataPageFieldEnum.ELEVATION:
                    break;
                case DataPage.DataPageFieldEnum.SPEED:
                    break;
                case DataPage.DataPageFieldEnum.SUNRISE:
                    break;
                case DataPage.DataPageFieldEnum.SUNSET:
                    break;
                case DataPage.DataPageFieldEnum.HEADING:
                    break;
                case DataPage.DataPageFieldEnum.TURN:
                    break;
                case DataPage.DataPageFieldEnum.VMG:
                    break;
                case DataPage.DataPageFieldEnum.MAX_SPD:
                    break;
                case DataPage.DataPageFieldEnum.MOVING_AVG:
                    break;
                case DataPage.DataPageFieldEnum.AVG_SPEED:
                    break;
                case DataPage.DataPageFieldEnum.ODOMETER:
                    break;
                case DataPage.DataPageFieldEnum.DISTANCE:
                    break;
                case DataPage.DataPageFieldEnum.MOVING_TIME:
                    break;
                case DataPage.DataPageFieldEnum.STOP_TIME:
                    break;
                case DataPage.DataPageFieldEnum.TIME:
                    break;
                case DataPage.DataPageFieldEnum.TOD:
                    break;
                case DataPage.DataPageFieldEnum.AVG_ASCNT:
                    break;
                case DataPage.DataPageFieldEnum.AVG_DSCNT:
                    break;
                case DataPage.DataPageFieldEnum.MAX_ASCNT:
                    break;
                case DataPage.DataPageFieldEnum.MAX_DSCNT:
                    break;
                case DataPage.DataPageFieldEnum.MAX_ELEV:
                    break;
                case DataPage.DataPageFieldEnum.MIN_ELEV:
                    break;
                case DataPage.DataPageFieldEnum.AMB_PRESS:
                    break;
                case DataPage.DataPageFieldEnum.BAROMETER:
                    break;
                case DataPage.DataPageFieldEnum.ASCENT:
                    break;
                case DataPage.DataPageFieldEnum.DESCENT:
                    break;
                case DataPage.DataPageFieldEnum.GLIDE_RATIO:
                    break;
                case DataPage.DataPageFieldEnum.GR_DEST:
                    break;
                case DataPage.DataPageFieldEnum.FINAL_VSPD:
                    break;
                case DataPage.DataPageFieldEnum.VERT_SPEED:
                    break;
                case DataPage.DataPageFieldEnum.LOCATION:
                    break;
                case DataPage.DataPageFieldEnum.LAT_LON:
                    break;
                case DataPage.DataPageFieldEnum.ACCURACY:
                    break;
                case DataPage.DataPageFieldEnum.TEMP:
                    break;
                case DataPage.DataPageFieldEnum.HEART_RATE:
                    break;
                case DataPage.DataPageFieldEnum.CADENCE:
                    break;
                case DataPage.DataPageFieldEnum.BATTERY:
                    break;
                case DataPage.DataPageFieldEnum.GPS:
                    break;
                case DataPage.DataPageFieldEnum.COMPASS:
                    break;
                case DataPage.DataPageFieldEnum.TIMER:
                    break;
                case DataPage.DataPageFieldEnum.AVG_LAP:
                    break;
                case DataPage.DataPageFieldEnum.DATE:
                    break;
                case DataPage.DataPageFieldEnum.GPS_ELEVTN:
                    break;
                case DataPage.DataPageFieldEnum.GPS_HDNG:
                    break;
                case DataPage.DataPageFieldEnum.GRADE:
                    break;
                case DataPage.DataPageFieldEnum.AVG_CAD:
                    break;
                case DataPage.DataPageFieldEnum.AVG_HR:
                    break;
                case DataPage.DataPageFieldEnum.AVG_PACE:
                    break;
                case DataPage.DataPageFieldEnum.CALORIES:
                    break;
                case DataPage.DataPageFieldEnum.CMP_HDNG:
                    break;
                case DataPage.DataPageFieldEnum.HR_ZONE:
                    break;
                case DataPage.DataPageFieldEnum.LAPS:
                    break;
                case DataPage.DataPageFieldEnum.LAP_ASCNT:
                    break;
                case DataPage.DataPageFieldEnum.LAP_DESCNT:
                    break;
                case DataPage.DataPageFieldEnum.LAP_DIST:
                    break;
                case DataPage.DataPageFieldEnum.LAP_CAD:
                    break;
                case DataPage.DataPageFieldEnum.LAP_HR:
                    break;
                case DataPage.DataPageFieldEnum.LAP_PACE:
                    break;
                case DataPage.DataPageFieldEnum.LAP_SPEED:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_ASCNT:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_DECNT:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_CAD:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_DIST:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_HR:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_PACE:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_SPD:
                    break;
                case DataPage.DataPageFieldEnum.PACE:
                    break;
                case DataPage.DataPageFieldEnum.STOPWATCH:
                    break;
                // NONE is handled like the other unlabelled fields and displays as "<NONE>", not
                // as an empty or blank entry.
                case DataPage.DataPageFieldEnum.NONE:
                    break;
                case DataPage.DataPageFieldEnum.FINAL_LOC:
                    break;
                case DataPage.DataPageFieldEnum.FINAL_VDST:
                    break;
                case DataPage.DataPageFieldEnum.LAP_TIME:
                    break;
                case DataPage.DataPageFieldEnum.LAP_TOTAL:
                    break;
                case DataPage.DataPageFieldEnum.LLAP_TIME:
                    break;
                case DataPage.DataPageFieldEnum.NEXT_VDST:
                    break;
                case DataPage.DataPageFieldEnum.TRACK_DIST:
                    break;
                case DataPage.DataPageFieldEnum.MIN_TEMP:
                    break;
                case DataPage.DataPageFieldEnum.MAX_TEMP:
                    break;
                case DataPage.DataPageFieldEnum.HR_PERCENT_MAX:
                    break;
                case DataPage.DataPageFieldEnum.AVG_HR_PERCENT:
                    break;
                case DataPage.DataPageFieldEnum.LAP_HR_PERCENT:
                    break;
                case DataPage.DataPageFieldEnum.STEPS:
                    break;
                case DataPage.DataPageFieldEnum.ELAPSED:
                    break;
            }

            // Null here is normal for most members of this type and is expected by translateEnum,
            // which supplies the display text.
            return result;
        }

        /// <summary>
        /// Labels data page layouts. Every listed member gets text. With no default case, a value
        /// outside these cases returns null and translateEnum shows it as its name or number in
        /// angle brackets. Labels need not echo the member name: ALT_ZONES reads "Alternative time
        /// zones" and TEMP reads "Temperature". The field enum above has its own TEMP member, which
        /// gets no label.
        /// </summary>
        private static string translate( DataPage.PageTypeEnum e )
        {
            String result = null;
            switch ( e )
            {
                case DataPage.PageTypeEnum.DUAL_GRID:
                    result = "Dual grid";
                    break;
                // The three custom page labels carry the field count, using "field" for one and
                // "fields" for two and three.
                case DataPage.PageTypeEnum.CUSTOM_1_FIELD:
                    result = "Custom page 1 field";
                    break;
                case DataPage.PageTypeEnum.CUSTOM_2_FIELD:
                    result = "Custom page 2 fields";
                    break;
                case DataPage.PageTypeEnum.CUSTOM_3_FIELD:
                    result = "Custom page 3 fields";
                    break;
                case DataPage.PageTypeEnum.ALTIMETER:
                    result = "Altimeter";
                    break;
                case DataPage.PageTypeEnum.BAROMETER:
                    result = "Barometer";
                    break;
                case DataPage.PageTypeEnum.TEMP:
                    result = "Temperature";
                    break;
                case DataPage.PageTypeEnum.COMPASS:
                    result = "Compass";
                    break;
                case DataPage.PageTypeEnum.MAP:
                    result = "Map";
                    break;
                case DataPage.PageTypeEnum.TIME:
                    result = "Time";
                    break;
                case DataPage.PageTypeEnum.CADENCE:
                    result = "Cadence";
                    break;
                case DataPage.PageTypeEnum.HEART_RATE:
                    result = "Heart rate";
                    break;
                case DataPage.PageTypeEnum.ALT_ZONES:
                    result = "Alternative time zones";
                    break;
                case DataPage.PageTypeEnum.VIRTUAL_PARTNER:
                    result = "Virtual partner";
                    break;
                case DataPage.PageTypeEnum.CURRENT_LAP:
                    result = "Current lap";
                    break;
                case DataPage.PageTypeEnum.TOTAL_LAPS:
                    result = "Total laps";
                    break;
                case DataPage.PageTypeEnum.CURRENT_RUN:
                    result = "Current run";
                    break;
                case DataPage.PageTypeEnum.TOTAL_RUNS:
                    result = "Total runs";
                    break;
                case DataPage.PageTypeEnum.INSTRUMENTS:
                    result = "Instruments";
                    break;
                case DataPage.PageTypeEnum.NEAREST:
                    result = "Nearest";
                    break;
                case DataPage.PageTypeEnum.WAYPOINT:
                    result = "Waypoint";
                    break;
            }

            return result;
        }
        /// <summary>
        /// Labels the activity types OTHER, RUNNING and CYCLING. There is no default case, so any
        /// other value returns null rather than throwing, and the caller shows it bracketed.
        /// </summary>
        private static string translate(Settings.FITActivityEnum e)
        {
            String result = null;
            switch (e)
            {
                // The braces around each case body only form a scope; the break inside them still
                // leaves the switch, so there is no fall-through into the next case.
                case Settings.FITActivityEnum.OTHER:
                {
                    result = "Other";
                    break;
                }
                case Settings.FITActivityEnum.RUNNING:
                {
                    result = "Running";
                    break;
                }
                case Settings.FITActivityEnum.CYCLING:
                {
                    result = "Cycling";
                    break;
                }
            }

            return result;
        }
        /// <summary>
        /// Labels the auto lap modes. OFF, DISTANCE and SKI_MODE get text, with SKI_MODE hyphenated
        /// as "Ski-mode". Like the activity overload, it has no default, so other values return
        /// null.
        /// </summary>
        private static string translate(Settings.FitProfileAutoLapEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.FitProfileAutoLapEnum.OFF:
                {
                    result = "Off";
                    break;
                }

                case Settings.FitProfileAutoLapEnum.DISTANCE:
                {
                    result = "Distance";
                    break;
                }

                case Settings.FitProfileAutoLapEnum.SKI_MODE:
                {
                    result = "Ski-mode";
                    break;
                }
            }

            return result;
        }
        /// <summary>
        /// Labels the alert notification choices. This is the first overload in the file with a
        /// throwing default, so only the four listed members return text and anything else raises
        /// NotImplementedException, which translateEnum does not catch.
        /// </summary>
        private static string translate( Settings.AlertNotificationSettingsEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.AlertNotificationSettingsEnum.TONE:
                {
                    result = "Tone";
                    break;
                }
                case Settings.AlertNotificationSettingsEnum.VIBRATION:
                {
                    result = "Vibration";
                    break;
                }
                case Settings.AlertNotificationSettingsEnum.TONE_VIBRATION:
                {
                    // The combined setting is written with an ampersand here, while the MsgTone
                    // and MsgVibrate overloads spell out "and"; both spellings are shown to the
                    // user as they stand.
                    result = "Tone & vibration";
                    break;
                }
                case Settings.AlertNotificationSettingsEnum.NONE:
                {
                    result = "None";
                    break;
                }
                // The exception message is e.ToString(), so a value with no named member reports
                // only its number, which helps identify which raw value arrived.
                default:
                {
                    throw new NotImplementedException(e.ToString());
                }
            }

            return result;
        }
        /// <summary>
        /// Labels the actions for the held hot key. Seven members get text, and a value outside
        /// them throws from the default.
        /// </summary>
        private static string translate( Settings.HoldHotKeySettingsEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.HoldHotKeySettingsEnum.OFF:
                {
                    result = "Off";
                    break;
                }

                case Settings.HoldHotKeySettingsEnum.START_STOP:
                {
                    // Here the label is "Start / Stop" with a capital S, while the data page hot
                    // key overload uses "Start / stop"; each list shows its own spelling.
                    result = "Start / Stop";
                    break;
                }

                case Settings.HoldHotKeySettingsEnum.LAP:
                {
                    result = "Lap";
                    break;
                }

                case Settings.HoldHotKeySettingsEnum.MOB:
                {
                    // MOB is kept as the bare member name rather than expanded; the same text
                    // appears for the matching members in the data page hot key and MmItemEnum
                    // overloads.
                    result = "MOB";
                    break;
                }

                case Settings.HoldHotKeySettingsEnum.FLASHLIGHT:
                {
                    result = "Flashlight";
                    break;
                }

                case Settings.HoldHotKeySettingsEnum.TIMER:
                {
                    result = "Timer";
                    break;
                }

                case Settings.HoldHotKeySettingsEnum.STOPWATCH:
                {
                    result = "Stopwatch";
                    break;
                }

                // Reached only by a value outside the seven listed members; for example, a numeric
                // value cast into this enum without a name ends the call with
                // NotImplementedException.
                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the data page hot key actions. It shares START_STOP, LAP, MOB, FLASHLIGHT, TIMER
        /// and STOPWATCH with the hold hot key list, has TIME and SCROLL_DATA instead of OFF, and
        /// gives eight labels in all. Anything else throws.
        /// </summary>
        private static string translate( Settings.DataPageHotKeySettingsEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.DataPageHotKeySettingsEnum.TIME:
                {
                    result = "Time";
                    break;
                }

                case Settings.DataPageHotKeySettingsEnum.START_STOP:
                {
                    result = "Start / stop";
                    break;
                }

                case Settings.DataPageHotKeySettingsEnum.LAP:
                {
                    result = "Lap";
                    break;
                }

                case Settings.DataPageHotKeySettingsEnum.MOB:
                {
                    result = "MOB";
                    break;
                }

                case Settings.DataPageHotKeySettingsEnum.FLASHLIGHT:
                {
                    result = "Flashlight";
                    break;
                }

                case Settings.DataPageHotKeySettingsEnum.SCROLL_DATA:
                {
                    result = "Scroll data";
                    break;
                }

                case Settings.DataPageHotKeySettingsEnum.TIMER:
                {
                    result = "Timer";
                    break;
                }

                case Settings.DataPageHotKeySettingsEnum.STOPWATCH:
                {
                    result = "Stopwatch";
                    break;
                }

                // Values outside the eight cases throw here. Because this overload is reached
                // through translateEnum, the exception propagates to whoever asked for the label.
                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the distance units: five plain unit names, with no abbreviations. A value outside
        /// them throws.
        /// </summary>
        private static string translate( Settings.DistanceUnitSettingsEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.DistanceUnitSettingsEnum.FEET:
                {
                    result = "Feet";
                    break;
                }

                case Settings.DistanceUnitSettingsEnum.KILOMETERS:
                {
                    result = "Kilometers";
                    break;
                }

                case Settings.DistanceUnitSettingsEnum.MILES:
                {
                    result = "Miles";
                    break;
                }

                case Settings.DistanceUnitSettingsEnum.METERS:
                {
                    result = "Meters";
                    break;
                }

                case Settings.DistanceUnitSettingsEnum.YARDS:
                {
                    result = "Yards";
                    break;
                }

                // An unlisted distance unit throws rather than showing a bracketed name, so any
                // member added to the enum needs a case here before it can be displayed.
                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the speed units. KM_H, KT and MPH get text, and the labels vary in case ("Km/h",
        /// "Knot", "mph"). UNKNOWN_31 is accepted with no text, so it returns null and is shown as
        /// "&lt;UNKNOWN_31&gt;". Any other value throws.
        /// </summary>
        private static string translate( Settings.SpeedUnitSettingsEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.SpeedUnitSettingsEnum.KM_H:
                {
                    result = "Km/h";
                    break;
                }

                case Settings.SpeedUnitSettingsEnum.KT:
                {
                    result = "Knot";
                    break;
                }

                case Settings.SpeedUnitSettingsEnum.MPH:
                {
                    result = "mph";
                    break;
                }

                // This case only breaks. Listing the member is what keeps it away from the
                // throwing default; deleting the case would make this value throw instead of
                // falling back to its bracketed name.
                case Settings.SpeedUnitSettingsEnum.UNKNOWN_31:
                {
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }

        /// <summary>
        /// Maps the two OffOnEnum members to "Off" and "On"; a value outside them throws.
        /// </summary>
        private static string translate( Settings.OffOnEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.OffOnEnum.OFF:
                {
                    result = "Off";
                    break;
                }

                case Settings.OffOnEnum.ON:
                {
                    result = "On";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the message tone setting with four choices from tone and vibration. A value
        /// outside them throws.
        /// </summary>
        private static string translate( Settings.MsgToneEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.MsgToneEnum.TONE:
                {
                    result = "Tone";
                    break;
                }

                case Settings.MsgToneEnum.VIBRATION:
                {
                    result = "Vibration";
                    break;
                }

                case Settings.MsgToneEnum.TONE_AND_VIBRATION:
                {
                    result = "Tone and vibration";
                    break;
                }

                case Settings.MsgToneEnum.NONE:
                {
                    result = "None";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Returns the same four strings as the MsgToneEnum overload. Changing the wording in one
        /// does not change the other, so both lists must be edited together to keep the UI
        /// consistent.
        /// </summary>
        private static string translate( Settings.MsgVibrateEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.MsgVibrateEnum.TONE:
                {
                    result = "Tone";
                    break;
                }

                case Settings.MsgVibrateEnum.VIBRATION:
                {
                    result = "Vibration";
                    break;
                }

                case Settings.MsgVibrateEnum.TONE_AND_VIBRATION:
                {
                    result = "Tone and vibration";
                    break;
                }

                case Settings.MsgVibrateEnum.NONE:
                {
                    result = "None";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }

        /// <summary>
        /// Maps the two KeyToneEnum members to "Off" and "On", the same text as the OffOnEnum
        /// overload; a value outside them throws.
        /// </summary>
        private static string translate( Settings.KeyToneEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.KeyToneEnum.OFF:
                {
                    result = "Off";
                    break;
                }

                case Settings.KeyToneEnum.ON:
                {
                    result = "On";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the backlight timeout. STAYS_ON reads "stays on" in lowercase, and each timed
        /// member gives its duration in seconds, so ON_120_SECONDS reads "120 seconds" rather than
        /// converting to minutes. Anything else throws.
        /// </summary>
        private static string translate( Settings.BacklightTimeoutEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.BacklightTimeoutEnum.STAYS_ON:
                {
                    result = "stays on";
                    break;
                }

                case Settings.BacklightTimeoutEnum.ON_5_SECONDS:
                {
                    result = "5 seconds";
                    break;
                }

                case Settings.BacklightTimeoutEnum.ON_15_SECONDS:
                {
                    result = "15 seconds";
                    break;
                }

                case Settings.BacklightTimeoutEnum.ON_30_SECONDS:
                {
                    result = "30 seconds";
                    break;
                }

                case Settings.BacklightTimeoutEnum.ON_60_SECONDS:
                {
                    result = "60 seconds";
                    break;
                }

                case Settings.BacklightTimeoutEnum.ON_120_SECONDS:
                {
                    result = "120 seconds";
                    break;
                }

                // Any timeout value not among the six listed members throws, so a new duration
                // needs its own case with a matching label.
                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the automatic light setting: OFF, AFTER_SUNSET and ALWAYS. A value outside them
        /// throws.
        /// </summary>
        private static string translate( Settings.AutoLightEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.AutoLightEnum.OFF:
                {
                    result = "Off";
                    break;
                }

                case Settings.AutoLightEnum.AFTER_SUNSET:
                {
                    result = "After sunset";
                    break;
                }

                case Settings.AutoLightEnum.ALWAYS:
                {
                    result = "Always";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the MmItemEnum members, mostly by turning the member name into sentence case,
        /// with some expanded or reworded: WPT_AVG reads "Waypoint average" and AUTOPILOT reads
        /// "Auto pilot". The eight UNKOWN_ members are accepted without text, and every other value
        /// throws.
        /// </summary>
        private static string translate( Settings.MmItemEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.MmItemEnum.POIS:
                {
                    result = "POIs";
                    break;
                }

                case Settings.MmItemEnum.MOB:
                {
                    result = "MOB";
                    break;
                }

                case Settings.MmItemEnum.SETUP:
                {
                    result = "Setup";
                    break;
                }

                case Settings.MmItemEnum.WAYPOINTS:
                {
                    result = "Waypoints";
                    break;
                }

                case Settings.MmItemEnum.GEOCACHES:
                {
                    result = "Geocaches";
                    break;
                }

                case Settings.MmItemEnum.ROUTES:
                {
                    result = "Routes";
                    break;
                }

                case Settings.MmItemEnum.TRACKS:
                {
                    result = "Tracks";
                    break;
                }

                case Settings.MmItemEnum.SHARE_DATA:
                {
                    result = "Share data";
                    break;
                }

                case Settings.MmItemEnum.ACTIVE_ROUTE:
                {
                    result = "Active route";
                    break;
                }

                case Settings.MmItemEnum.WPT_AVG:
                {
                    result = "Waypoint average";
                    break;
                }

                case Settings.MmItemEnum.SIGHT_N_GO:
                {
                    result = "Sight 'n go";
                    break;
                }

                case Settings.MmItemEnum.PROFILES:
                {
                    result = "Profiles";
                    break;
                }

                case Settings.MmItemEnum.AREA_CALC:
                {
                    result = "Area calc";
                    break;
                }

                case Settings.MmItemEnum.SUN_AND_MOON:
                {
                    result = "Sun and moon";
                    break;
                }

                case Settings.MmItemEnum.HUNT_AND_FISH:
                {
                    result = "Hunt and fish";
                    break;
                }

                case Settings.MmItemEnum.SATELLITE:
                {
                    result = "Satellite";
                    break;
                }

                case Settings.MmItemEnum.GPS_TOOLS:
                {
                    result = "GPS tools";
                    break;
                }

                case Settings.MmItemEnum.COORDINATES:
                {
                    // The label is written with a diaeresis on the second o, so it contains a
                    // non-ASCII character wherever it is displayed or stored.
                    result = "Coördinates";
                    break;
                }

                case Settings.MmItemEnum.CLOCK:
                {
                    result = "Clock";
                    break;
                }

                case Settings.MmItemEnum.ALERTS:
                {
                    result = "Alerts";
                    break;
                }

                // The label reads "Fit history", independent of how the member name is spelled.
                case Settings.MmItemEnum.FIT_HISTTORY:
                {
                    result = "Fit history";
                    break;
                }

                case Settings.MmItemEnum.TIDES:
                {
                    result = "Tides";
                    break;
                }

                case Settings.MmItemEnum.AUTOPILOT:
                {
                    result = "Auto pilot";
                    break;
                }
                case Settings.MmItemEnum.SAIL_RACE:
                {
                    result = "Sail race";
                    break;
                }

                case Settings.MmItemEnum.TACK_ASSIST:
                {
                    result = "Tack assist";
                    break;
                }

                // These stacked case labels share one body that only breaks, so each member
                // returns null and is shown bracketed, for example "<UNKOWN_28>". Listing them
                // here is what keeps them from the throwing default.
                case Settings.MmItemEnum.UNKOWN_3:
                case Settings.MmItemEnum.UNKOWN_4:
                case Settings.MmItemEnum.UNKOWN_28:
                case Settings.MmItemEnum.UNKOWN_29:
                case Settings.MmItemEnum.UNKOWN_30:
                case Settings.MmItemEnum.UNKOWN_31:
                case Settings.MmItemEnum.UNKOWN_32:
                case Settings.MmItemEnum.UNKOWN_33:
                {
                    break;
                }

                // Only a value that is neither labelled nor in the UNKOWN_ group reaches this
                // default and throws.
                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Accepts every listed zone but assigns no label, so this overload returns null for all of
        /// them and translateEnum shows, for example, "&lt;TOKYO&gt;" or "&lt;AUTOMATIC&gt;". Only
        /// a value outside the list throws.
        /// </summary>
        private static string translate( Settings.TimeZoneEnum e)
        {
            String result = null;
            switch (e)
            {
                // All listed zones share the single body below. To label one zone, move its case
                // out of this group into a body of its own that sets result; zones left in the
                // group keep their bracketed names.
                case Settings.TimeZoneEnum.AUTOMATIC:
                case Settings.TimeZoneEnum.SAMOA:
                case Settings.TimeZoneEnum.US_HAWAII:
                case Settings.TimeZoneEnum.US_ALASKA:
                case Settings.TimeZoneEnum.US_PACIFIC:
                case Settings.TimeZoneEnum.MEX_PCFC:
                case Settings.TimeZoneEnum.US_MTN:
                case Settings.TimeZoneEnum.US_AZ:
                case Settings.TimeZoneEnum.MEX_MTN:
                case Settings.TimeZoneEnum.US_CNTRL:
                case Settings.TimeZoneEnum.MEX_CNTRL:
                case Settings.TimeZoneEnum.US_EAST:
                case Settings.TimeZoneEnum.VENEZUELA:
                case Settings.TimeZoneEnum.US_ATLANTIC:
                case Settings.TimeZoneEnum.NEWFNDLAND:
                case Settings.TimeZoneEnum.BRASILIA:
                case Settings.TimeZoneEnum.MID_ATLANTIC:
                case Settings.TimeZoneEnum.CAPE_VERDE:
                case Settings.TimeZoneEnum.UTC:
                case Settings.TimeZoneEnum.EU_WEST:
                case Settings.TimeZoneEnum.ICELAND:
                case Settings.TimeZoneEnum.EU_CNTRL:
                case Settings.TimeZoneEnum.WINDHOEK:
                case Settings.TimeZoneEnum.LAGOS:
                case Settings.TimeZoneEnum.CAIRO:
                case Settings.TimeZoneEnum.EU_EAST:
                case Settings.TimeZoneEnum.KALININGRAD:
                case Settings.TimeZoneEnum.CAPE_TOWN:
                case Settings.TimeZoneEnum.MOSCOW:
                case Settings.TimeZoneEnum.SAMARA:
                case Settings.TimeZoneEnum.RIYADH:
                case Settings.TimeZoneEnum.TEHRAN:
                case Settings.TimeZoneEnum.MUSCAT:
                case Settings.TimeZoneEnum.KABUL:
                case Settings.TimeZoneEnum.ISLAMABAD:
                case Settings.TimeZoneEnum.EKATERINBURG:
                case Settings.TimeZoneEnum.BOMBAY:
                case Settings.TimeZoneEnum.KATHMANDU:
                case Settings.TimeZoneEnum.ALMATY:
                case Settings.TimeZoneEnum.NOVOSIBIRSK:
                case Settings.TimeZoneEnum.BANGKOK:
                case Settings.TimeZoneEnum.JAKARTA:
                case Settings.TimeZoneEnum.KRASNOYARSK:
                case Settings.TimeZoneEnum.HONG_KONG:
                case Settings.TimeZoneEnum.PERTH:
                case Settings.TimeZoneEnum.IRKUTSK:
                case Settings.TimeZoneEnum.TOKYO:
                case Settings.TimeZoneEnum.CHITA:
                case Settings.TimeZoneEnum.DARWIN:
                case Settings.TimeZoneEnum.ADELAIDE:
                case Settings.TimeZoneEnum.SYDNEY:
                case Settings.TimeZoneEnum.BRISBANE:
                case Settings.TimeZoneEnum.TASMANIA:
                case Settings.TimeZoneEnum.VLADIVOSTOK:
                case Settings.TimeZoneEnum.MAGADAN:
                case Settings.TimeZoneEnum.PETROPAV_KAMCH:
                case Settings.TimeZoneEnum.ENIWETOK:
                case Settings.TimeZoneEnum.FIJI:
                case Settings.TimeZoneEnum.AUCKLAND:
                {
                    break;
                }

                // A numeric value that matches none of the grouped zones throws here, rather than
                // returning null like the named zones.
                default:
                {
                    throw new NotImplementedException(e.ToString());
                }
            }

            return result;
        }

        /// <summary>
        /// Labels the time page layouts with digit patterns such as "HH:MM" and "Large HH". The
        /// text shown for HH_MM_SS is the literal string as written. Anything else throws.
        /// </summary>
        private static string translate(Settings.TimePageLayoutEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.TimePageLayoutEnum.HH_MM:
                {
                    result = "HH:MM";
                    break;
                }

                case Settings.TimePageLayoutEnum.HH_MM_SS:
                {
                    result = "HH:MM::SS";
                    break;
                }

                case Settings.TimePageLayoutEnum.LARGE_HH_STACKED_MM_SS:
                {
                    result = "Large HH stacked MM:SS";
                    break;
                }

                case Settings.TimePageLayoutEnum.LARGE_HH:
                {
                    result = "Large HH";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Maps the icon visibility members to "Hide" and "Show"; a value outside them throws.
        /// </summary>
        private static string translate( Settings.TimePageIconsEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.TimePageIconsEnum.HIDE:
                {
                    result = "Hide";
                    break;
                }

                case Settings.TimePageIconsEnum.SHOW:
                {
                    result = "Show";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the time page data line. The NONE_ prefix in two member names is left out of the
        /// text, so NONE_DAY_DD reads "DAY DD". UNKNOWN_7 returns null and is shown as
        /// "&lt;UNKNOWN_7&gt;". Anything else throws.
        /// </summary>
        private static string translate( Settings.TimePageDataEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.TimePageDataEnum.NONE_DAY_DD:
                {
                    result = "DAY DD";
                    break;
                }

                case Settings.TimePageDataEnum.NONE_DD_MMM:
                {
                    result = "DD MMM";
                    break;
                }

                case Settings.TimePageDataEnum.DAY_DD_MMM:
                {
                    result = "DAY DD MMM";
                    break;
                }

                case Settings.TimePageDataEnum.BATTERY_DAY_DD:
                {
                    result = "Battery DAY DD";
                    break;
                }

                case Settings.TimePageDataEnum.DAY_DD_BATTERY_SUNRISE:
                {
                    result = "DAY DD Battery Sunrise";
                    break;
                }

                // Like UNKNOWN_31 in the speed units, this case exists so that the member is shown
                // bracketed instead of hitting the throwing default.
                case Settings.TimePageDataEnum.UNKNOWN_7:
                {
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the clock format as "24 hours" or "12 hours"; a value outside the two throws.
        /// </summary>
        private static string translate( Settings.TimeFormatEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.TimeFormatEnum.TIME_24_HOURS:
                {
                    result = "24 hours";
                    break;
                }

                case Settings.TimeFormatEnum.TIME_12_HOURS:
                {
                    result = "12 hours";
                    break;
                }

                default:
                {
                    throw new NotImplementedException(e.ToString());
                }

            }

            return result;
        }
        /// <summary>
        /// Labels the seconds display style. Eleven members get text, and most labels put the
        /// number first, so TICKS_10_FADING reads "10 ticks fading". NONE reads "No seconds".
        /// Anything else throws.
        /// </summary>
        private static string translate( Settings.SecondsStyleEnum e)
        {
            String result = null;
            switch (e)
            {
                case Settings.SecondsStyleEnum.NONE:
                {
                    result = "No seconds";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_2:
                {
                    result = "2 ticks";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_2_INVERTED:
                {
                    result = "2 ticks inverted";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_4:
                {
                    result = "4 ticks";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_4_INVERTED:
                {
                    result = "4 ticks inverted";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_10_FADING:
                {
                    result = "10 ticks fading";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_30:
                {
                    result = "30 ticks";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_60:
                {
                    result = "60 ticks";
                    break;
                }

                case Settings.SecondsStyleEnum.FILLING_CLEARING:
                {
                    // The two filling styles read as words without numbers, unlike the tick styles
                    // above them.
                    result = "Filling clearing";
                    break;
                }

                case Settings.SecondsStyleEnum.FILLING_TO_MINUTE:
                {
                    result = "Filling to minute";
                    break;
                }

                case Settings.SecondsStyleEnum.TICKS_60_FILLING_RANOM:
                {
                    // The label shown for this member is "60 ticks random", without the filling
                    // part of the member name.
                    result = "60 ticks random";
                    break;
                }

                default:
                {
                    // As in the other throwing overloads, the message is the value's own ToString,
                    // and the exception propagates to the caller of translateEnum.
                    throw new NotImplementedException(e.ToString());
                }

            }

            // For this type the result is never null, because every path either assigns a label or
            // throws.
            return result;
        }
        #endregion
    }
}
