// Stand-in for Microsoft.SqlServer.Types. The served package's spatial methods need a Windows-only
// native DLL and throw PlatformNotSupportedException elsewhere, so this assembly of the same name
// holds only the members that DaltaRa calls and hands the geometry to NetTopologySuite.
// Geography: x is the longitude and y the latitude, in degrees; shapes are tested on the plane of
// those degrees, and distances are great-circle metres between the nearest points (haversine).
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NetTopologySuite.IO;
using NetTopologySuite.Operation.Distance;

namespace Microsoft.SqlServer.Types
{
    public enum OpenGisGeometryType
    {
        Point = 1,
        Polygon = 3
    }

    public class SqlGeometry
    {
        internal readonly Geometry Shape;

        internal SqlGeometry(Geometry shape)
        {
            Shape = shape;
        }

        public SqlGeometry MakeValid()
        {
            return new SqlGeometry(GeometryFixer.Fix(Shape));
        }

        public SqlGeometry STUnion(SqlGeometry other)
        {
            return new SqlGeometry(Shape.Union(other.Shape));
        }

        public SqlGeometry STStartPoint()
        {
            return new SqlGeometry(Shape.Factory.CreatePoint(Shape.Coordinates[0]));
        }

        public SqlBytes STAsBinary()
        {
            return new SqlBytes(new WKBWriter().Write(Shape));
        }
    }

    /// <summary>
    /// Builds a point or a polygon from figures of (x, y); a polygon's first figure is its shell,
    /// the others its holes.
    /// </summary>
    public class SqlGeometryBuilder
    {
        private int srid;
        private OpenGisGeometryType type;
        private readonly List<Coordinate[]> figures = new List<Coordinate[]>();
        private List<Coordinate> figure;

        public SqlGeometry ConstructedGeometry { get; private set; }

        public void SetSrid(int srid)
        {
            this.srid = srid;
        }

        public void BeginGeometry(OpenGisGeometryType type)
        {
            this.type = type;
            figures.Clear();
        }

        public void BeginFigure(double x, double y)
        {
            figure = new List<Coordinate> { new Coordinate(x, y) };
        }

        public void AddLine(double x, double y)
        {
            figure.Add(new Coordinate(x, y));
        }

        public void EndFigure()
        {
            figures.Add(figure.ToArray());
        }

        public void EndGeometry()
        {
            GeometryFactory factory = new GeometryFactory(new PrecisionModel(), srid);
            ConstructedGeometry = new SqlGeometry(type == OpenGisGeometryType.Point
                ? (Geometry)factory.CreatePoint(figures[0][0])
                : factory.CreatePolygon(factory.CreateLinearRing(figures[0]), figures.Skip(1).Select(factory.CreateLinearRing).ToArray()));
        }
    }

    public class SqlGeography
    {
        private const double EarthRadius = 6371008.8;

        // Null for the null instance, whose tests give null results.
        private readonly Geometry shape;

        public SqlGeography()
        {
        }

        private SqlGeography(Geometry shape)
        {
            this.shape = shape;
        }

        public static SqlGeography STGeomFromWKB(SqlBytes wkbGeography, int srid)
        {
            Geometry shape = new WKBReader().Read(wkbGeography.Value);
            shape.SRID = srid;
            return new SqlGeography(shape);
        }

        public static SqlGeography Point(double latitude, double longitude, int srid)
        {
            return new SqlGeography(new GeometryFactory(new PrecisionModel(), srid).CreatePoint(new Coordinate(longitude, latitude)));
        }

        public SqlBoolean STIntersects(SqlGeography other)
        {
            return shape == null || other.shape == null ? SqlBoolean.Null : shape.Intersects(other.shape);
        }

        public SqlDouble STDistance(SqlGeography other)
        {
            if (shape == null || other.shape == null)
                return SqlDouble.Null;
            Coordinate[] nearest = DistanceOp.NearestPoints(shape, other.shape);
            double lat1 = nearest[0].Y * Math.PI / 180, lat2 = nearest[1].Y * Math.PI / 180;
            double dLon = (nearest[1].X - nearest[0].X) * Math.PI / 180;
            double h = Math.Pow(Math.Sin((lat2 - lat1) / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }

        public SqlGeography STUnion(SqlGeography other)
        {
            return new SqlGeography(shape.Union(other.shape));
        }

        public SqlGeography STDifference(SqlGeography other)
        {
            return new SqlGeography(shape.Difference(other.shape));
        }

        public override string ToString()
        {
            return shape == null ? "Null" : new WKTWriter().Write(shape);
        }
    }
}
