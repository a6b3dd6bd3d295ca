using DaltaRa;
using Microsoft.SqlServer.Types;
using Xunit;

public class CheckpointTests
{
    private static SqlGeography At(double longitude, double latitude)
    {
        return SqlGeography.Point(latitude, longitude, 4326);
    }

    [Fact]
    public void ZoneWithHoleIsBuiltInLongitudeLatitudeOrder()
    {
        Checkpoint zone = new Checkpoint("z", "(30 59,31 59,31 60,30 60)", "(30.4 59.4,30.6 59.4,30.6 59.6,30.4 59.6)");

        Assert.True(zone.IsIntersects(At(30.2, 59.2)));
        Assert.False(zone.IsIntersects(At(30.5, 59.5)));
        Assert.False(zone.IsIntersects(At(32, 59.5)));
        string wkt = zone.PolygonToString();
        Assert.Contains("30 59", wkt);
        Assert.Contains("31 60", wkt);
        Assert.DoesNotContain("59 30", wkt);
    }

    [Fact]
    public void EachOuterRegionBelongsToZone()
    {
        Checkpoint zone = new Checkpoint("z", "(30 59,31 59,31 60,30 60),(40 50,41 50,41 51,40 51)");

        Assert.True(zone.IsIntersects(At(40.5, 50.5)));
        Assert.False(zone.IsIntersects(At(35, 55)));
    }

    [Fact]
    public void CircleHoldsPositionsWithinItsRadiusInMetres()
    {
        Checkpoint zone = new Checkpoint("z", "(30.3 59.9 R500)");

        // One degree of latitude is about 111 km.
        Assert.True(zone.IsIntersects(At(30.3, 59.9 + 300 / 111195.0)));
        Assert.False(zone.IsIntersects(At(30.3, 59.9 + 800 / 111195.0)));
    }
}
