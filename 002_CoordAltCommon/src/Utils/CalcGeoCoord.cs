/*
 * Converts between latitude/longitude in degrees and plane rectangular coordinates in one of 19
 * zones, using one of two constant sets chosen by Sokuchikei. LatLon2XY runs the forward series.
 * It takes the zone origin from kei_tab, arc lengths from calc_Sval and a curvature radius from
 * calc_Nval, sums the east and north terms, then swaps them. XY2LatLon runs the inverse. calc_lat1
 * turns the north coordinate into a footpoint latitude, and series in the east coordinate then
 * give longitude and latitude. Both read only the static tables that the static constructor fills
 * before the class is first used.
 */
using System;
using CoordAltCommon.Units;

namespace CoordAltCommon.Utils
{
    public class CalcGeoCoord
    {
        /// <summary>
        /// The values 0 and 1 index the parameter array directly, so their order must match the
        /// order in which the static constructor fills it.
        /// </summary>
        public enum Sokuchikei
        {
            JGD,
            TKY
        }

        /// <summary>
        /// Two constant sets indexed by Sokuchikei; each holds the values the series read plus the
        /// coefficient lists for the arc-length and footpoint series.
        /// </summary>
        private static readonly CalcGeoCoord.Parameter[] parameter;
        /// <summary>
        /// One origin per zone number 1–19, stored at index zone−1, with latitude in X and
        /// longitude in Y, both in degrees.
        /// </summary>
        private static Position[] kei_tab;

        /// <summary>
        /// Returns X as the north distance and Y as the east distance from the zone origin, in the
        /// unit of the parameter's a. A zone number outside 1–19 throws ApplicationException before
        /// any table lookup. At the origin itself delta_lon is 0 and sval equals sval_ori, so both
        /// results are 0.
        /// </summary>
        public static Position LatLon2XY(double lat, double lon, int kei, CalcGeoCoord.Sokuchikei sokuchikei)
        {
            if (kei <= 0 || 19 < kei)
                throw new ApplicationException(string.Format("系番号が不正:{0}", kei));
            int index = kei - 1;
            CalcGeoCoord.Parameter parameter = CalcGeoCoord.parameter[(int)sokuchikei];
            double rad_lat = Converter.ToRadian(lat);
            double rad_lon = Converter.ToRadian(lon);
            double rad_lat_ori = Converter.ToRadian(CalcGeoCoord.kei_tab[index].X);
            double rad_lon_ori = Converter.ToRadian(CalcGeoCoord.kei_tab[index].Y);
            double sval_ori = CalcGeoCoord.calc_Sval(rad_lat_ori, parameter);
            double sval = CalcGeoCoord.calc_Sval(rad_lat, parameter);
            double nval = CalcGeoCoord.calc_Nval(rad_lat, parameter);
            double delta_lon = rad_lon - rad_lon_ori;
            // eta2 is e2 squared times cos²φ; e2 is squared wherever it is read.
            double eta2 = Math.Pow(parameter.e2, 2.0) * CalcGeoCoord.coslat(rad_lat, 2);
            // X here is the east series in odd powers of delta_lon up to the 7th, and Y is the arc
            // difference plus even-power corrections; both are scaled by m0.
            Position position = new Position()
            {
                X = nval * Math.Cos(rad_lat) * delta_lon * (1.0 - 1.0 / 6.0 * (CalcGeoCoord.coslat(rad_lat, 2) * Math.Pow(delta_lon, 2.0) * (-1.0 + CalcGeoCoord.tanlat(rad_lat, 2) - eta2)) - 1.0 / 120.0 * (CalcGeoCoord.coslat(rad_lat, 4) * Math.Pow(delta_lon, 4.0) * (-5.0 + 18.0 * CalcGeoCoord.tanlat(rad_lat, 2) - CalcGeoCoord.tanlat(rad_lat, 4) - 14.0 * eta2 + 58.0 * CalcGeoCoord.tanlat(rad_lat, 2) * eta2)) - 5.0 / 25200.0 * (CalcGeoCoord.coslat(rad_lat, 6) * Math.Pow(delta_lon, 6.0) * (-61.0 + 479.0 * CalcGeoCoord.tanlat(rad_lat, 2) - 179.0 * CalcGeoCoord.tanlat(rad_lat, 4) + CalcGeoCoord.tanlat(rad_lat, 6)))) * parameter.m0,
                Y = (sval - sval_ori + nval * CalcGeoCoord.coslat(rad_lat, 2) * Math.Pow(delta_lon, 2.0) * Math.Tan(rad_lat) * (1.0 / 2.0 + 5.0 / 120.0 * (CalcGeoCoord.coslat(rad_lat, 2) * Math.Pow(delta_lon, 2.0) * (5.0 - CalcGeoCoord.tanlat(rad_lat, 2) + 9.0 * eta2 + 4.0 * Math.Pow(eta2, 2.0))) - 1.0 / 720.0 * (CalcGeoCoord.coslat(rad_lat, 4) * Math.Pow(delta_lon, 4.0) * (-61.0 + 58.0 * CalcGeoCoord.tanlat(rad_lat, 2) - CalcGeoCoord.tanlat(rad_lat, 4) - 270.0 * eta2 + 330.0 * CalcGeoCoord.tanlat(rad_lat, 2) * eta2)) - 1.0 / 40320.0 * (CalcGeoCoord.coslat(rad_lat, 6) * Math.Pow(delta_lon, 6.0) * (-1385.0 + 3111.0 * CalcGeoCoord.tanlat(rad_lat, 2) - 543.0 * CalcGeoCoord.tanlat(rad_lat, 4) + CalcGeoCoord.tanlat(rad_lat, 6))))) * parameter.m0
            };
            // The series give east first and north second; the swap puts north in X and east in Y,
            // which is the order XY2LatLon takes for its x and y.
            double swap = position.X;
            position.X = position.Y;
            position.Y = swap;
            return position;
        }

        /// <summary>
        /// Inverse of LatLon2XY: x is the north distance and y the east distance from the zone
        /// origin, and the result holds longitude in X and latitude in Y, both in degrees. With x =
        /// 0 and y = 0 every y term vanishes, so X is the origin longitude and Y is calc_lat1's
        /// footpoint, which is near the origin latitude.
        /// </summary>
        public static Position XY2LatLon(double x, double y, int kei, CalcGeoCoord.Sokuchikei sokuchikei)
        {
            if (kei <= 0 || 19 < kei)
                throw new ApplicationException(string.Format("系番号が不正:{0}", kei));
            int index = kei - 1;
            CalcGeoCoord.Parameter parameter = CalcGeoCoord.parameter[(int)sokuchikei];
            // The footpoint latitude is the one whose arc equals the origin's arc plus x/m0; all
            // later terms are evaluated there.
            double rad_lat = CalcGeoCoord.calc_lat1(x, Converter.ToRadian(CalcGeoCoord.kei_tab[index].X), parameter);
            double eta2 = Math.Pow(parameter.e2, 2.0) * CalcGeoCoord.coslat(rad_lat, 2);
            double tan_lat = Math.Tan(rad_lat);
            double nval = CalcGeoCoord.calc_Nval(rad_lat, parameter);
            Position position = new Position();
            double cos_lat = Math.Cos(rad_lat);
            // Longitude is the origin longitude plus a series in odd powers of y/m0, converted
            // from radians before the sum.
            position.X = CalcGeoCoord.kei_tab[index].Y + Converter.ToDegree(1.0 / (nval * cos_lat) * (y / parameter.m0) - 1.0 / 6.0 * (1.0 / (Math.Pow(nval, 3.0) * cos_lat)) * (1.0 + 2.0 * Math.Pow(tan_lat, 2.0) + eta2) * Math.Pow(y / parameter.m0, 3.0) + 1.0 / 120.0 * (1.0 / (Math.Pow(nval, 5.0) * cos_lat)) * (5.0 + 28.0 * Math.Pow(tan_lat, 2.0) + 24.0 * Math.Pow(tan_lat, 4.0) + 6.0 * eta2 + 8.0 * Math.Pow(tan_lat, 2.0) * eta2) * Math.Pow(y / parameter.m0, 5.0) - 5.0 / 25200.0 * (1.0 / (Math.Pow(nval, 7.0) * cos_lat)) * (61.0 + 662.0 * Math.Pow(tan_lat, 2.0) + 1320.0 * Math.Pow(tan_lat, 4.0) + 720.0 * Math.Pow(tan_lat, 6.0)) * Math.Pow(y / parameter.m0, 7.0));
            // Latitude subtracts even powers of y/m0 from the footpoint, so a point with y = 0
            // keeps the footpoint latitude exactly.
            position.Y = Converter.ToDegree(rad_lat - 1.0 / 2.0 * (1.0 / Math.Pow(nval, 2.0)) * tan_lat * (1.0 + eta2) * Math.Pow(y / parameter.m0, 2.0) + 5.0 / 120.0 * (1.0 / Math.Pow(nval, 4.0)) * tan_lat * (5.0 + 3.0 * Math.Pow(tan_lat, 2.0) + 6.0 * eta2 - 6.0 * Math.Pow(tan_lat, 2.0) * eta2 - 3.0 * Math.Pow(eta2, 2.0) - 9.0 * Math.Pow(tan_lat, 2.0) * Math.Pow(eta2, 2.0)) * Math.Pow(y / parameter.m0, 4.0) - 1.0 / 720.0 * (1.0 / Math.Pow(nval, 6.0)) * tan_lat * (61.0 + 90.0 * Math.Pow(tan_lat, 2.0) + 45.0 * Math.Pow(tan_lat, 4.0) + 107.0 * eta2 - 162.0 * Math.Pow(tan_lat, 2.0) * eta2 - 45.0 * Math.Pow(tan_lat, 4.0) * eta2) * Math.Pow(y / parameter.m0, 6.0) + 1.0 / 40320.0 * (1.0 / Math.Pow(nval, 8.0)) * tan_lat * (1385.0 + 3633.0 * Math.Pow(tan_lat, 2.0) + 4095.0 * Math.Pow(tan_lat, 4.0) + 1575.0 * Math.Pow(tan_lat, 6.0)) * Math.Pow(y / parameter.m0, 8.0));
            return position;
        }

        private static double calc_Sval(double rad_lat, CalcGeoCoord.Parameter param)
        {
            return param.a * (1.0 - Math.Pow(param.e, 2.0)) * (param.A * rad_lat - 1.0 / 2.0 * param.B * Math.Sin(2.0 * rad_lat) + 1.0 / 4.0 * param.C * Math.Sin(4.0 * rad_lat) - 1.0 / 6.0 * param.D * Math.Sin(6.0 * rad_lat) + 1.0 / 8.0 * param.E * Math.Sin(8.0 * rad_lat) - 1.0 / 10.0 * param.F * Math.Sin(10.0 * rad_lat) + 1.0 / 12.0 * param.G * Math.Sin(12.0 * rad_lat) - 1.0 / 14.0 * param.H * Math.Sin(14.0 * rad_lat) + 1.0 / 16.0 * param.I * Math.Sin(16.0 * rad_lat));
        }

        /// <summary>
        /// Computes c / sqrt(1 + e2²·cos²φ). The denominator is largest at φ = 0, giving the
        /// smallest value there, and the result equals c at ±90°.
        /// </summary>
        private static double calc_Nval(double rad_lat, CalcGeoCoord.Parameter param)
        {
            return param.c / Math.Sqrt(1.0 + Math.Pow(param.e2, 2.0) * CalcGeoCoord.coslat(rad_lat, 2));
        }

        /// <summary>
        /// Math.Pow with a whole-number exponent accepts a negative base, so coslat and tanlat also
        /// work for negative cosines and tangents.
        /// </summary>
        private static double coslat(double rad_lat, int n)
        {
            return Math.Pow(Math.Cos(rad_lat), n);
        }

        private static double tanlat(double rad_lat, int n)
        {
            return Math.Pow(Math.Tan(rad_lat), n);
        }

        /// <summary>
        /// Finds the footpoint latitude in one step, without iteration. num is the target arc S(φ0)
        /// + x/m0 divided by a, and the result is a fixed 14-term expression in num using
        /// coefficients A1 to A14. Its accuracy rests on those coefficients belonging to the same
        /// set as a and the arc coefficients.
        /// </summary>
        private static double calc_lat1(double x, double rad_lat_ori, CalcGeoCoord.Parameter param)
        {
            double num = (CalcGeoCoord.calc_Sval(rad_lat_ori, param) + x / param.m0) / param.a;
            return param.A1 * num + param.A2 * Math.Sin(2.0 * num) + param.A3 * Math.Sin(4.0 * num) + param.A4 * num * Math.Cos(2.0 * num) + param.A5 * Math.Sin(6.0 * num) + param.A6 * num * Math.Cos(4.0 * num) + param.A7 * Math.Pow(num, 2.0) * Math.Sin(2.0 * num) + param.A8 * Math.Sin(2.0 * num) * Math.Cos(4.0 * num) + param.A9 * Math.Sin(8.0 * num) + param.A10 * num * Math.Cos(6.0 * num) + param.A11 * num * Math.Sin(2.0 * num) * Math.Sin(4.0 * num) + param.A12 * Math.Pow(num, 2.0) * Math.Sin(4.0 * num) + param.A13 * Math.Pow(num, 2.0) * Math.Cos(2.0 * num) + param.A14 * Math.Sin(6.0 * num) * Math.Cos(2.0 * num);
        }

        private static double calc_mVal(
          double x,
          double y,
          double rad_lat,
          double rad_lat_ori,
          CalcGeoCoord.Parameter param)
        {
            double nval = CalcGeoCoord.calc_Nval(rad_lat, param);
            double num1 = Math.Sqrt(1.0 + Math.Pow(param.e2, 2.0) * CalcGeoCoord.coslat(rad_lat, 2));
            double num2 = param.c / Math.Pow(num1, 3.0);
            return param.m0 * (1.0 + Math.Pow(y, 2.0) / (2.0 * num2 * nval * Math.Pow(param.m0, 2.0)) + Math.Pow(y, 4.0) / (24.0 * Math.Pow(num2, 2.0) * Math.Pow(nval, 2.0) * Math.Pow(param.m0, 4.0)));
        }

        /// <summary>
        /// Fills both tables before the class is first used, so the public methods never see them
        /// empty. Minutes are written as fractions, for example zone 9's longitude is 139 + 50/60 =
        /// 139.8333…°.
        /// </summary>
        static CalcGeoCoord()
        {
            CalcGeoCoord.kei_tab = new Position[]{
                    new Position(33.0, 129.5),
                    new Position(33.0, 131.0),
                    new Position(36.0, (132.0 + 10.0 / 60.0)),
                    new Position(33.0, 133.5),
                     new Position(36.0, (134.0 + 20.0 / 60.0)),
                     new Position(36.0, 136.0),
                     new Position(36.0, (137.0 + 10.0 / 60.0)),
                     new Position(36.0, 138.5),
                    new Position(36.0, (139.0 + 50.0 / 60.0)),
                    new Position(40.0, (140.0 + 50.0 / 60.0)),
                    new Position(44.0, (140.0 + 15.0 / 60.0)),
                    new Position(44.0, (142.0 + 15.0 / 60.0)),
                    new Position(44.0, (144.0 + 15.0 / 60.0)),
                    new Position(26.0, 142.0),
                    new Position(26.0, (127.0 + 30.0 / 60.0)),
                    new Position(26.0, (124.0 + 0.0 / 60.0)),
                    new Position(26.0, (131.0 + 0.0 / 60.0)),
                    new Position(20.0, 136.0),
                       new Position(26.0, (154.0 + 0.0 / 60.0))};
            // Index 0 serves Sokuchikei.JGD and index 1 serves TKY. Each set has its own a, e, e2,
            // c and series coefficients, while both use m0 = 0.9999.
            CalcGeoCoord.parameter = new CalcGeoCoord.Parameter[2];
            CalcGeoCoord.parameter[0] = new CalcGeoCoord.Parameter();
            CalcGeoCoord.parameter[0].a = 6378137.0;
            CalcGeoCoord.parameter[0].f = 298.257222101;
            CalcGeoCoord.parameter[0].m0 = 0.9999;
            CalcGeoCoord.parameter[0].e = 0.08181919104281578;
            CalcGeoCoord.parameter[0].e2 = 0.08209443815191719;
            CalcGeoCoord.parameter[0].c = 6399593.625864023;
            CalcGeoCoord.parameter[0].A = 1.0050525018131464;
            CalcGeoCoord.parameter[0].B = 0.005063108622326877;
            CalcGeoCoord.parameter[0].C = 1.0627590327600439E-05;
            CalcGeoCoord.parameter[0].D = 2.0820407158512162E-08;
            CalcGeoCoord.parameter[0].E = 3.9332304700358793E-11;
            CalcGeoCoord.parameter[0].F = 7.265236169125065E-14;
            CalcGeoCoord.parameter[0].G = 1.3216533689231346E-16;
            CalcGeoCoord.parameter[0].H = 1.5195034075992224E-39;
            CalcGeoCoord.parameter[0].I = 4.1094197402691905E-22;
            CalcGeoCoord.parameter[0].A1 = 1.001678514265648;
            CalcGeoCoord.parameter[0].A2 = 0.0025188226013440453;
            CalcGeoCoord.parameter[0].A3 = 3.7009457254474817E-06;
            CalcGeoCoord.parameter[0].A4 = 8.455775782151036E-06;
            CalcGeoCoord.parameter[0].A5 = 1.1441645895771693E-08;
            CalcGeoCoord.parameter[0].A6 = 2.4846757777456714E-08;
            CalcGeoCoord.parameter[0].A7 = -1.419226343574731E-08;
            CalcGeoCoord.parameter[0].A8 = -7.989767531471456E-09;
            CalcGeoCoord.parameter[0].A9 = 1.4112084035575492E-11;
            CalcGeoCoord.parameter[0].A10 = 6.962574360223131E-11;
            CalcGeoCoord.parameter[0].A11 = -5.2954790908739304E-11;
            CalcGeoCoord.parameter[0].A12 = -8.237411919137226E-11;
            CalcGeoCoord.parameter[0].A13 = -1.569030841740424E-11;
            CalcGeoCoord.parameter[0].A14 = 2.1574174073930827E-11;
            CalcGeoCoord.parameter[1] = new CalcGeoCoord.Parameter();//日本測地系
            CalcGeoCoord.parameter[1].a = 6377397.155;
            CalcGeoCoord.parameter[1].f = 299.152813;
            CalcGeoCoord.parameter[1].m0 = 0.9999;
            CalcGeoCoord.parameter[1].e = 0.08169683119526383;
            CalcGeoCoord.parameter[1].e2 = 0.08197084112451197;
            CalcGeoCoord.parameter[1].c = 6398786.848059848;
            CalcGeoCoord.parameter[1].A = 1.005037306045577;
            CalcGeoCoord.parameter[1].B = 0.005047849237900374;
            CalcGeoCoord.parameter[1].C = 1.0563786882289163E-05;
            CalcGeoCoord.parameter[1].D = 2.063334971889844E-08;
            CalcGeoCoord.parameter[1].E = 3.8862041440560405E-11;
            CalcGeoCoord.parameter[1].F = 7.156845579867908E-14;
            CalcGeoCoord.parameter[1].G = 1.2980313736224446E-16;
            CalcGeoCoord.parameter[1].H = 1.4527891653204596E-39;
            CalcGeoCoord.parameter[1].I = 4.0121853723573915E-22;
            CalcGeoCoord.parameter[1].A1 = 1.0016734829032279;
            CalcGeoCoord.parameter[1].A2 = 0.0025112692810635613;
            CalcGeoCoord.parameter[1].A3 = 3.678782544559828E-06;
            CalcGeoCoord.parameter[1].A4 = 8.405148666554055E-06;
            CalcGeoCoord.parameter[1].A5 = 1.1339028219227883E-08;
            CalcGeoCoord.parameter[1].A6 = 2.4623939591115842E-08;
            CalcGeoCoord.parameter[1].A7 = -1.4065008784615706E-08;
            CalcGeoCoord.parameter[1].A8 = -7.918108010085277E-09;
            CalcGeoCoord.parameter[1].A9 = 1.3944129186496359E-11;
            CalcGeoCoord.parameter[1].A10 = 6.87970934022144E-11;
            CalcGeoCoord.parameter[1].A11 = -5.232454991154334E-11;
            CalcGeoCoord.parameter[1].A12 = -8.13937443068452E-11;
            CalcGeoCoord.parameter[1].A13 = -1.550357034416099E-11;
            CalcGeoCoord.parameter[1].A14 = 2.131740922322136E-11;
        }

        private class Parameter
        {
            public double a;
            public double f;
            public double m0;
            public double e;
            public double e2;
            public double c;
            public double A;
            public double B;
            public double C;
            public double D;
            public double E;
            public double F;
            public double G;
            public double H;
            public double I;
            public double A1;
            public double A2;
            public double A3;
            public double A4;
            public double A5;
            public double A6;
            public double A7;
            public double A8;
            public double A9;
            public double A10;
            public double A11;
            public double A12;
            public double A13;
            public double A14;
        }
    }
}
