/*
 * Serializes a decimal as the text of an XML element, written with six fixed decimals in invariant
 * culture and parsed back from that text.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Globalization;

namespace Dorleren.Watch.Configuration
{
    [XmlRootAttribute("xmlValue")]
    public class DecimalValue
    {
        [XmlIgnore]
        public decimal Value { get; set; }

        [XmlText]
        public string xmlValue
        {
            get
            {
                // Rounds to six places: 2.1234567 becomes "2.123457".
                return Value.ToString(format, CultureInfo.InvariantCulture);
            }
            set
            {
                decimal dv = 0;
                // Unparsable text leaves Value unchanged.
                if (Decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out dv))
                {
                    Value = dv;
                }
            }
        }

        private string format = "F6";

    }

}
