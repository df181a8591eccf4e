/*
 * Adds a private nested enum of alert kinds to the partial WatchConfigurator form class.
 */
using System.Security.Permissions;
using System.Windows.Forms;

namespace CyveZa
{
    public partial class WatchConfigurator : Form
    {
        /// <summary>
        /// Members get implicit int values from 0 in declaration order, so PROXIMITY is 0 and
        /// BATTERY is 10; reordering members changes these values.
        /// </summary>
        private enum AlertType
        {
            PROXIMITY,
            DISTANCE,
            SPEED,
            TIME,
            ELEVATION,
            NAVIGATION,
            PACE,
            HEART_RATE,
            HEART_RATE_ZONE,
            CADENCE,
            BATTERY
        }
    }
}
