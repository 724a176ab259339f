/*
 * Reads and writes the sample project through Document: settings by tag, the object tree with
 * typed values and dynamic member access, 2D functions and result tables by analysis and step.
 * Tests that change values put them back, so the project is left as the other tests expect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixtador;
using Xunit;

// The stand-in host opens stubs/sample.project (see test.runsettings).
public class DocumentTests
{
    [Fact]
    public void SettingsAreReadByTag()
    {
        Assert.Equal("Metric", Document.Get("Units"));
        // A missing tag gives null rather than an exception.
        Assert.Null(Document.Get("NoSuchTag"));
    }

    [Fact]
    public void TheObjectTreeReadsAndWritesTheProject()
    {
        using (IOC analysis = Document.GetOC("Analysis"))
        {
            Assert.Equal("Analysis", analysis.Name);
            List<IOC> children = analysis.Children.ToList();
            // Children come in the project's order, and each child is itself an IOC with a Name.
            Assert.Equal(new[] { "Name", "Steps", "Tolerance", "Converged", "Boundary" }, children.Select(c => c.Name));
            Assert.Equal("Transient seepage", children[0].GetValue<string>());
            // Enumerated as strings, the same Children give the child names in the same order.
            Assert.Equal(new[] { "Name", "Steps", "Tolerance", "Converged", "Boundary" }, ((IEnumerable<string>)analysis.Children).ToList());
            Assert.Equal(2, analysis["Steps"].GetValue<int>());
            Assert.Equal(0.001, analysis["Tolerance"].GetValue<double>());
            Assert.True(analysis["Converged"].GetValue<bool>());
            // A missing child gives null, so the indexer can be used as a lookup.
            Assert.Null(analysis["NoSuchChild"]);
            // Dynamic member access walks children by name, first Boundary and then its Head.
            double head = ((dynamic)analysis).Boundary.Head;
            Assert.Equal(12.5, head);

            IOC tolerance = analysis["Tolerance"];
            tolerance.SetValue(0.005);
            // SetValue through one IOC is seen when the child is fetched again through the
            // indexer.
            Assert.Equal(0.005, analysis["Tolerance"].GetValue<double>());
            ((dynamic)analysis).Steps = 3;
            Assert.Equal(3, analysis["Steps"].GetValue<int>());
            // Tolerance and Steps go back to 0.001 and 2, the values the reads above assert.
            tolerance.SetValue(0.001);
            ((dynamic)analysis).Steps = 2;
        }
    }

    [Fact]
    public void AValueOfAnotherTypeThrows()
    {
        using (IOC units = Document.GetOC("Units"))
        {
            // A string value read as double or DateTime throws InvalidCastException; writing a
            // DateTime throws ArgumentException instead.
            Assert.Throws<InvalidCastException>(() => units.GetValue<double>());
            Assert.Throws<InvalidCastException>(() => units.GetValue<DateTime>());
            Assert.Throws<ArgumentException>(() => units.SetValue(DateTime.Now));
        }
    }

    [Fact]
    public void FunctionsInterpolateBetweenTheirPoints()
    {
        using (IFn2D conductivity = Document.GetFunction2D("Conductivity"))
        {
            Assert.Equal(0.00002, conductivity.Calculate(10));
            // Compared to 12 decimal places because an interpolated value need not be exact in
            // binary.
            Assert.Equal(0.000035, conductivity.Calculate(15), 12);
        }
        Assert.Null(Document.GetFunction2D("NoSuchFunction"));
    }

    [Fact]
    public void ResultTablesLoadByAnalysisAndStep()
    {
        Assert.Equal(12, DataTable.Load("Transient seepage", TableType.eNodeTable, 1).Get(2, DataParamType.eWaterTotalHead));
        Assert.Equal(12.5, DataTable.Load("Transient seepage", TableType.eNodeTable, 2).Get(2, DataParamType.eWaterTotalHead));
        // Step 3 does not exist for this analysis, and an unknown analysis name fails the same
        // way.
        Assert.Throws<ArgumentException>(() => DataTable.Load("Transient seepage", TableType.eNodeTable, 3));
        Assert.Throws<ArgumentException>(() => DataTable.Load("NoSuchAnalysis", TableType.eNodeTable, 1));
    }
}
