// Stand-in for CoordinateSharp (not served here): the day's sunrise and sunset for a latitude,
// longitude, date and UTC offset, from the standard solar position equations.
using System;

namespace CoordinateSharp
{
    public class Coordinate
    {
        private readonly double latitude;
        private readonly double longitude;
        private readonly DateTime date;

        public Coordinate(double lat, double longi, DateTime geoDate)
        {
            latitude = lat;
            longitude = longi;
            date = geoDate.Date;
        }

        /// <summary>Hours from UTC of the times CelestialInfo gives.</summary>
        public double Offset { get; set; }

        public Celestial CelestialInfo
        {
            get { return new Celestial(SunTime(true), SunTime(false)); }
        }

        private DateTime? SunTime(bool rise)
        {
            const double rad = Math.PI / 180;
            double lngHour = longitude / 15;
            double t = date.DayOfYear + ((rise ? 6 : 18) - lngHour) / 24;
            double m = 0.9856 * t - 3.289;
            double l = Normalize(m + 1.916 * Math.Sin(m * rad) + 0.020 * Math.Sin(2 * m * rad) + 282.634, 360);
            double ra = Normalize(Math.Atan(0.91764 * Math.Tan(l * rad)) / rad, 360);
            ra = (ra + (Math.Floor(l / 90) - Math.Floor(ra / 90)) * 90) / 15;
            double sinDec = 0.39782 * Math.Sin(l * rad);
            double cosDec = Math.Cos(Math.Asin(sinDec));
            double cosH = (Math.Cos(90.833 * rad) - sinDec * Math.Sin(latitude * rad)) / (cosDec * Math.Cos(latitude * rad));
            if (cosH > 1 || cosH < -1)
                return null; // 극야 또는 백야: 해가 뜨거나 지지 않는다.
            double h = (rise ? 360 - Math.Acos(cosH) / rad : Math.Acos(cosH) / rad) / 15;
            double ut = Normalize(h + ra - 0.06571 * t - 6.622 - lngHour, 24);
            return date.AddHours(Normalize(ut + Offset, 24));
        }

        private static double Normalize(double value, double range)
        {
            return value - range * Math.Floor(value / range);
        }
    }

    public class Celestial
    {
        public Celestial(DateTime? sunRise, DateTime? sunSet)
        {
            SunRise = sunRise;
            SunSet = sunSet;
        }

        public DateTime? SunRise { get; }
        public DateTime? SunSet { get; }
    }
}
