using System;
using System.Windows.Forms;
using DaltaRa;
using EmbeddedAssemblyLoader;
using Microsoft.SqlServer.Types;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    [Fact]
    public void MainWindowWritesZoneAndWhetherEachPositionIsInIt()
    {
        using (MainForm form = new MainForm())
        {
            form.Show();
            form.Controls["memoExternal"].Text = "(30 59,31 59,31 60,30 60)";
            form.Controls["memoPositions"].Text = "30.5 59.5\r\n32 59.5";
            ((Button)form.Controls["btnCheck"]).PerformClick();

            Assert.Equal(new[] { "POLYGON ((30 59, 30 60, 31 60, 31 59, 30 59))", "30.5 59.5: в зоне", "32 59.5: вне зоны" },
                ((TextBox)form.Controls["memoResult"]).Lines);
        }
    }

    [Fact]
    public void ExceptionFormShowsErrorAndClosesOnItsButton()
    {
        using (ExceptionForm form = new ExceptionForm("Сбой", "at DaltaRa.Checkpoint.IsIntersects"))
        {
            form.Show();

            Assert.Equal("Сбой", form.Controls["memoMessage"].Text);
            Assert.Equal("at DaltaRa.Checkpoint.IsIntersects", form.Controls["memoStackTrace"].Text);
            ((Button)form.Controls["btnClose"]).PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}

public class AssemblyResolverTests
{
    [Fact]
    public void ServesEmbeddedDllsByFullNameAndNothingElse()
    {
        AssemblyResolver resolver = new AssemblyResolver();

        Assert.Equal("Microsoft.SqlServer.Types", resolver.ResolveAssembly(null, new ResolveEventArgs(typeof(SqlGeography).Assembly.FullName)).GetName().Name);
        Assert.Equal("NetTopologySuite", resolver.ResolveAssembly(null, new ResolveEventArgs(typeof(NetTopologySuite.Geometries.Geometry).Assembly.FullName)).GetName().Name);
        Assert.Null(resolver.ResolveAssembly(null, new ResolveEventArgs(typeof(FactAttribute).Assembly.FullName)));
    }
}
