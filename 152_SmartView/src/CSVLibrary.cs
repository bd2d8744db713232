/*
 * Builds comma-separated lines for a log of tank values, one valve flag, cooling and heating power
 * and three water temperatures. getCsvHeader makes the header and getCsvRecord makes one data row
 * stamped with the current local time. The two methods share no state, so the caller must keep the
 * header names in the order the record writes its nine values.
 */
using System;
using System.Globalization;

namespace SmartView
{
    public static class CSVLibrary
    {
        /// <summary>
        /// Fields follow parameter order after the timestamp; valve1 is written as True or False.
        /// </summary>
        public static string getCsvRecord(int sourceTank, int coolTank, int hotTank,
                                        bool valve1, float coolingPower, float heatingPower,
                                        float sourceWaterTemperature, float coldWaterTemperature, float hotWaterTemperature){
            // The timestamp and the integers use current-culture formatting, the floats use the invariant
            // culture, and no field is quoted or escaped.
            return DateTime.Now.ToString() + ","
                        + sourceTank.ToString() + ","
                        + coolTank.ToString() + ","
                        + hotTank.ToString() + ","
                        + valve1.ToString() + ","
                        + coolingPower.ToString(CultureInfo.InvariantCulture) + ","
                        + heatingPower.ToString(CultureInfo.InvariantCulture) + ","
                        + sourceWaterTemperature.ToString(CultureInfo.InvariantCulture) + ","
                        + coldWaterTemperature.ToString(CultureInfo.InvariantCulture) + ","
                        + hotWaterTemperature.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Yields ten columns, timestamp first, matching getCsvRecord; names "a" through "i" give
        /// "timestamp,a,b,c,d,e,f,g,h,i".
        /// </summary>
        public static string getCsvHeader(string col1, string col2, string col3, string col4, string col5,
                                        string col6, string col7, string col8, string col9)
        {
            return "timestamp," + col1 + ","
                        + col2 + ","
                        + col3 + ","
                        + col4 + ","
                        + col5 + ","
                        + col6 + ","
                        + col7 + ","
                        + col8 + ","

                        + col9;
        }
    }
}
