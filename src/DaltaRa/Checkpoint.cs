/*
 * Models a named zone on the earth as a SqlGeography and tests whether a point falls inside it.
 * The text constructor passes an outer and an optional inner description to ParsePolygonString.
 * That method builds each parenthesised region as a planar geometry, converts it to SRID 4326
 * geography and merges it into Polygon: outer regions are unioned and inner ones subtracted. A
 * point token with an R radius yields a single point and marks the zone as a circle, so
 * IsIntersects compares distance with Radius instead of testing intersection.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Types;
using System.Globalization;

namespace DaltaRa
{
    public class Checkpoint
    {
        public string Name { get; set; }
        public SqlGeography Polygon { get; set; }
        /// <summary>
        /// Set during parsing as soon as any circle token is seen, and never cleared. It then
        /// applies to the whole combined Polygon, not only to that region.
        /// </summary>
        public bool IsCircle { get; set; }
        public double Radius { get; set; }

        public Checkpoint(string AName, SqlGeography APolygon)
        {
            this.Name = AName;
            this.Polygon = APolygon;
        }

        /// <summary>
        /// The outer string is parsed first because the first region parsed becomes Polygon
        /// outright, and inner regions can only be subtracted from an existing shape.
        /// </summary>
        public Checkpoint(string AName, string PExt, string PInt = "")
        {
            this.Name = AName;
            if (!String.IsNullOrEmpty(PExt))
                ParsePolygonString(PExt, true);
            if (!String.IsNullOrEmpty(PInt))
                ParsePolygonString(PInt, false);
        }

        public bool IsIntersects(SqlGeography point)
        {
            // A null distance makes the comparison null, so IsTrue is false and the point counts
            // as inside.
            if (IsCircle)
                return !(Polygon.STDistance(point) > Radius).IsTrue;
            else
                return Polygon.STIntersects(point).IsNull ? false : Polygon.STIntersects(point).Value; 
        }

        public string PolygonToString()
        {
            return this.Polygon.ToString();
        }

        private void ParsePolygonString(string PolStr, bool IsExternal)
        {
            double latp = 0;
            double lonp = 0;
            // For example, "(1 2,3 4,5 6),(7 8,9 10,11 12)" splits into "1 2,3 4,5 6" and "7 8,9
            // 10,11 12", one region each.
            string[] Regions = PolStr.Split(new string[] { "(", "),(", ")" }, StringSplitOptions.RemoveEmptyEntries);
            
            foreach (string aRegion in Regions)
            {
                SqlGeography sg = new SqlGeography();
                SqlGeometryBuilder gb = new SqlGeometryBuilder();
                gb.SetSrid(4326);

                string[] aLine = aRegion.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                int C = 0;
                foreach (string aPoint in aLine)
                {
                    string[] LonLatpol = aPoint.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // A circle token looks like "30.5 50.4 R500": longitude, latitude, then R and
                    // the radius. The R is stripped before parsing, which gives 500.
                    if (aPoint.IndexOf('R') > -1 && LonLatpol.Length == 3)
                    {
                        gb.BeginGeometry(OpenGisGeometryType.Point);
                        // Tokens are lon then lat, and the builder takes (x, y) with x the longitude,
                        // hence index 0 before index 1.
                        gb.BeginFigure(Double.Parse(LonLatpol[0].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), Double.Parse(LonLatpol[1].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)));
                        gb.EndFigure();
                        gb.EndGeometry();
                        string rStr = LonLatpol[2];
                        rStr = rStr.Substring(1, rStr.Length - 1);
                        this.Radius = Double.Parse(rStr.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                        this.IsCircle = true;
                        var geom = gb.ConstructedGeometry;
                        sg = SqlGeography.STGeomFromWKB(geom.MakeValid().STUnion(geom.STUnion(geom.STStartPoint())).STAsBinary(), 4326);
                    }
                    else
                    {
                        if (C == 0)
                        {
                            // Dots are replaced with the current culture's decimal separator, so
                            // that Double.Parse, which uses the current culture, still reads
                            // "55.7" where the separator is a comma.
                            latp = Double.Parse(LonLatpol[1].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                            lonp = Double.Parse(LonLatpol[0].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator));
                            gb.BeginGeometry(OpenGisGeometryType.Polygon);
                            gb.BeginFigure(lonp, latp);
                            C = 1;
                        }
                        else
                        {
                            gb.AddLine(Double.Parse(LonLatpol[0].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)), Double.Parse(LonLatpol[1].Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)));
                            // The last point closes the ring with a line back to the first point,
                            // so the input need not repeat it. For example, "1 2,3 4,5 6" is
                            // traced (1,2), (3,4), (5,6) and back to (1,2).
                            if (aPoint == aLine.Last())
                            {
                                gb.AddLine(lonp, latp);
                                gb.EndFigure();
                                gb.EndGeometry();
                                var geom = gb.ConstructedGeometry;
                                sg = SqlGeography.STGeomFromWKB(geom.MakeValid().STUnion(geom.STUnion(geom.STStartPoint())).STAsBinary(), 4326);
                            }
                        }
                    }                   
                }

                if (Polygon == null)
                    Polygon = sg;
                else
                    Polygon = IsExternal ? Polygon.STUnion(sg) : Polygon.STDifference(sg);                
            }
        }

    }
}
